/*
 * A ListEditForm whose designer part calls buildForm with casketinfo and its columns.
 */
using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class CasketForm : ListEditForm
    {
        public CasketForm()
        {
            InitializeComponent();
        }
    }
}
