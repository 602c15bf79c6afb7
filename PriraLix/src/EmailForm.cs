/*
 * A ListEditForm whose designer part calls buildForm with emailinfo's SMTP columns and no ID.
 */
using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class EmailForm : ListEditForm
    {
        public EmailForm()
        {
            InitializeComponent();
        }
    }
}
