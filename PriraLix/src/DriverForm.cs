/*
 * A ListEditForm whose designer part calls buildForm with driverinfo's name and phone columns.
 */
using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class DriverForm : ListEditForm
    {
        public DriverForm()
        {
            InitializeComponent();
        }
    }
}
