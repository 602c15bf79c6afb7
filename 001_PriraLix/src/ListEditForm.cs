using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PriraLix
{
    // Shared by the forms that keep the rows of one table: a list of the rows, a box per column,
    // Add, Save, Delete and Close. Without a key field the table holds one row of settings, and
    // the form has only the boxes, Save and Close.
    public class ListEditForm : Form
    {
        private string table, keyField, idMask;
        private string[] columns, required;
        protected ListView list;
        protected Control[] boxes;
        protected Button addbtn, savebtn, deletebtn;
        protected DrareDor.MSSQLDBQuery records = new DrareDor.MSSQLDBQuery();

        protected void buildForm(string table, string keyField, string idMask, string[] columns, string[] labels, string[] required)
        {
            this.table = table;
            this.keyField = keyField;
            this.idMask = idMask;
            this.columns = columns;
            this.required = required;
            int top = 12;

            if (keyField != null)
            {
                list = new ListView { Name = "list", View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false };
                list.Location = new Point(12, top);
                list.Size = new Size(120 + 110 * columns.Length, 180);
                list.Columns.Add("ID", 120);
                foreach (string label in labels) { list.Columns.Add(label, 110); }
                list.SelectedIndexChanged += new EventHandler(list_SelectedIndexChanged);
                this.Controls.Add(list);
                top += 195;
            }

            boxes = new Control[columns.Length];
            for (int i = 0; i < columns.Length; i++)
            {
                Control box = new TextBox();
                switch (columns[i])
                {
                    case "Tel":
                    case "ContactNo":
                        box = new MaskedTextBox { Mask = "(999) 000-0000" };
                        break;
                    case "Price":
                    case "GCTAmount":
                        box.KeyPress += new KeyPressEventHandler(DrareDor.Utilities.amountFormatting);
                        break;
                    case "Password":
                        ((TextBox)box).PasswordChar = '*';
                        break;
                }
                box.Name = columns[i].ToLower() + "txt";
                box.Location = new Point(140, top + 28 * i);
                box.Size = new Size(200, 20);
                boxes[i] = box;
                this.Controls.Add(new Label { Text = labels[i], Location = new Point(12, top + 3 + 28 * i), Size = new Size(125, 20) });
                this.Controls.Add(box);
            }
            top += 28 * columns.Length + 10;

            savebtn = new Button { Name = "savebtn", Text = "Save", Location = new Point(100, top) };
            savebtn.Click += new EventHandler(savebtn_Click);
            this.Controls.Add(savebtn);
            if (keyField != null)
            {
                addbtn = new Button { Name = "addbtn", Text = "Add", Location = new Point(12, top) };
                addbtn.Click += new EventHandler(addbtn_Click);
                deletebtn = new Button { Name = "deletebtn", Text = "Delete", Location = new Point(188, top) };
                deletebtn.Click += new EventHandler(deletebtn_Click);
                this.Controls.Add(addbtn);
                this.Controls.Add(deletebtn);
            }
            this.Controls.Add(new Button { Text = "Close", Location = new Point(276, top) });
            this.ClientSize = new Size(Math.Max(370, keyField == null ? 0 : list.Width + 24), top + 40);
            this.Load += new EventHandler(ListEditForm_Load);
        }

        private void ListEditForm_Load(object sender, EventArgs e)
        {
            DrareDor.Utilities.setFormAccess(this, DrareDor.Utilities.getFormAcess(this.Name, DrareDor.Utilities.USER_FORMS_ACCESS));
            loadRows();
        }

        private void loadRows()
        {
            Hashtable rows = new Hashtable();
            records.readDBTable(table, ref rows, true);

            if (keyField == null)
            {
                if (rows.Count > 0) { showRow((Hashtable)rows[0]); }
                return;
            }

            list.Items.Clear();
            for (int cnt = 0; cnt < rows.Count; cnt++)
            {
                Hashtable row = (Hashtable)rows[cnt];
                ListViewItem item = list.Items.Add(row[keyField.ToLower()].ToString());
                foreach (string column in columns)
                {
                    string value = row[column.ToLower()].ToString();
                    item.SubItems.Add(column == "Price" ? DrareDor.Utilities.getDecimalCommaFormat(value) : value);
                }
                item.Tag = row;
            }
        }

        private void showRow(Hashtable row)
        {
            for (int i = 0; i < columns.Length; i++)
            {
                boxes[i].Text = row[columns[i].ToLower()].ToString();
            }
        }

        private void list_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (list.SelectedItems.Count > 0) { showRow((Hashtable)list.SelectedItems[0].Tag); }
        }

        // Flags the first required box left empty, or a phone number or e-mail address that is not valid.
        private bool checkFields()
        {
            string err = "";
            for (int i = 0; i < columns.Length; i++)
            {
                string value = boxes[i].Text.Trim();
                if (value == "" && required.Contains(columns[i])) { err = " "; }
                else if (value != "" && boxes[i] is MaskedTextBox) { DrareDor.Utilities.validatePhoneNum(value, out err); }
                else if (value != "" && columns[i] == "EmailAddr") { DrareDor.Utilities.validateEmailAddr(value, out err); }
                else if (columns[i] == "Port" && !value.All(char.IsDigit)) { err = "Error: The port must be a number."; }

                if (err != "")
                {
                    if (err.Trim() != "") { MessageBox.Show(err, "Error...", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    DrareDor.Utilities.flagField(boxes[i]);
                    return false;
                }
            }
            return true;
        }

        private Hashtable fieldValues()
        {
            Hashtable values = new Hashtable();
            for (int i = 0; i < columns.Length; i++)
            {
                string value = boxes[i].Text.Trim();
                values.Add(columns[i], columns[i] == "Price" ? DrareDor.Utilities.getDecimalFormat(value) : value);
            }
            return values;
        }

        private string selectedID()
        {
            if (list.SelectedItems.Count > 0) { return list.SelectedItems[0].Text; }
            MessageBox.Show("Please select an entry from the list first...", "Warning...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return null;
        }

        private void clearBoxes()
        {
            foreach (Control box in boxes) { DrareDor.Utilities.clearFormFields(box); }
        }

        private void addbtn_Click(object sender, EventArgs e)
        {
            if (!checkFields()) return;

            Hashtable values = fieldValues();
            values.Add(keyField, records.getNextAvailableID(idMask, false));
            records.dbInserts(table, values);
            clearBoxes();
            loadRows();
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            if (keyField == null)
            {
                if (!checkFields()) return;

                Hashtable rows = new Hashtable();
                records.readDBTable(table, ref rows, true);
                if (rows.Count == 0)
                    records.dbInserts(table, fieldValues());
                else
                    records.dbUpdates(table, fieldValues());
                MessageBox.Show("Saved...", "Information...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string id = selectedID();
            if (id == null || !checkFields()) return;

            records.dbUpdates(table, fieldValues(), keyField, id);
            loadRows();
        }

        private void deletebtn_Click(object sender, EventArgs e)
        {
            string id = selectedID();
            if (id == null) return;
            if (MessageBox.Show("Are you sure you want to delete " + id + "?", "Warning...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            records.dbDelete(table, keyField, id);
            clearBoxes();
            loadRows();
        }
    }
}
