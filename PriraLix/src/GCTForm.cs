/*
 * Edits the single settings row of gctinfo, its GCT percentage.
 */
using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class GCTForm : ListEditForm
    {
        public GCTForm()
        {
            InitializeComponent();
        }
    }
}
