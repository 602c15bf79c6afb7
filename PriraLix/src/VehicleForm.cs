/*
 * A list-edit form for rows of the vehicleinfo table, with IDs prefixed VH.
 */
using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class VehicleForm : ListEditForm
    {
        public VehicleForm()
        {
            InitializeComponent();
        }
    }
}
