/*
 * A list-edit form for rows of the wreathinfo table, with IDs prefixed W.
 */
using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class WreathForm : ListEditForm
    {
        public WreathForm()
        {
            InitializeComponent();
        }
    }
}
