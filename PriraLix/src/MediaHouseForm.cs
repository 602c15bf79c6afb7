/*
 * Edits media houses and their packages through the ListEditForm layout.
 */
using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class MediaHouseForm : ListEditForm
    {
        public MediaHouseForm()
        {
            InitializeComponent();
        }
    }
}
