/*
 * A ListEditForm whose designer part calls buildForm with accessoriesinfo and its columns.
 */
using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class AccessoriesForm : ListEditForm
    {
        public AccessoriesForm()
        {
            InitializeComponent();
        }
    }
}
