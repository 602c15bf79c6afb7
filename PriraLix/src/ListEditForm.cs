/*
 * Builds its controls at run time. A subclass's InitializeComponent calls buildForm and may then
 * call buildPackages, and each places its controls below the previous ones through the top offset.
 * Loading fills the list from table, and choosing a row copies it into the boxes and, through
 * rowSelected, lists its packages. Add, Save and Delete check and gather the boxes' values, write
 * them through records, call the rowSaved or rowDeleted hook and reload the list.
 */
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
        /// <summary>
        /// A null keyField selects the single-row settings mode, and a null packageTable means no
        /// packages were built; several handlers branch on these.
        /// </summary>
        private string table, keyField, packageTable;
        /// <summary>
        /// columns, the boxes and the labels run in parallel by index. Each column name is also the
        /// key written on save and, lower-cased, the key read from a row.
        /// </summary>
        private string[] columns, required, packageColumns;
        /// <summary>
        /// Next free y position; each list and group of boxes moves it down as controls are added.
        /// </summary>
        private int top = 12;
        /// <summary>
        /// When filterField is set, loadRows reads only rows matching filterValue, and addbtn_Click
        /// writes filterValue into each new row.
        /// </summary>
        protected string idMask, filterField, filterValue;
        protected ListView list, packagelist;
        protected Control[] boxes, packageboxes;
        protected Button addbtn, savebtn, deletebtn;
        protected DrareDor.MSSQLDBQuery records = new DrareDor.MSSQLDBQuery();

        /// <summary>
        /// required names the columns whose boxes may not be left empty. GCTForm passes a null
        /// keyField, so it gets no list, only its box, Save at x 100 and Close at x 276.
        /// </summary>
        protected void buildForm(string table, string keyField, string idMask, string[] columns, string[] labels, string[] required)
        {
            this.table = table;
            this.keyField = keyField;
            this.idMask = idMask;
            this.columns = columns;
            this.required = required;

            if (keyField != null)
            {
                list = addList("list", new[] { "ID" }.Concat(labels).ToArray());
                list.SelectedIndexChanged += new EventHandler(list_SelectedIndexChanged);
            }
            boxes = addBoxes(columns, labels, "");
            // Save, Add, Delete and Close sit on one row at x 100, 12, 188 and 276, since
            // addButton leaves top unchanged until the builder adds 40.
            savebtn = addButton("savebtn", "Save", 100, new EventHandler(savebtn_Click));
            if (keyField != null)
            {
                addbtn = addButton("addbtn", "Add", 12, new EventHandler(addbtn_Click));
                deletebtn = addButton("deletebtn", "Delete", 188, new EventHandler(deletebtn_Click));
            }
            addButton(null, "Close", 276, null);
            top += 40;
        }

        // The packages of the selected row, kept in packageTable under the same key field.
        protected void buildPackages(string packageTable, string[] columns, string[] labels)
        {
            // Package rows are read and deleted through keyField, so they must hold the main row's
            // key under that same column name.
            this.packageTable = packageTable;
            packageColumns = columns;
            packagelist = addList("packagelist", labels);
            packageboxes = addBoxes(columns, labels, "package");
            addButton("addpackagebtn", "Add Package", 12, new EventHandler(addpackagebtn_Click)).Width = 110;
            addButton("removepackagebtn", "Remove Package", 140, new EventHandler(removepackagebtn_Click)).Width = 110;
            top += 40;
        }

        private ListView addList(string name, string[] labels)
        {
            ListView view = new ListView { Name = name, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false };
            view.Location = new Point(12, top);
            // About 120 pixels per column, capped at 720: four labels give 480, and seven give 720
            // rather than 840.
            view.Size = new Size(Math.Min(120 * labels.Length, 720), 150);
            foreach (string label in labels) { view.Columns.Add(label, 118); }
            this.Controls.Add(view);
            top += 160;
            return view;
        }

        private Control[] addBoxes(string[] columns, string[] labels, string namePrefix)
        {
            Control[] added = new Control[columns.Length];
            for (int i = 0; i < columns.Length; i++)
            {
                // Each box starts as a TextBox, and the switch replaces it only for phone and
                // media columns, so the Password cast below always finds a TextBox.
                Control box = new TextBox();
                switch (columns[i])
                {
                    case "Tel":
                    case "ContactNo":
                        box = new MaskedTextBox { Mask = "(999) 000-0000" };
                        break;
                    case "MediaType":
                        box = new ComboBox();
                        ((ComboBox)box).Items.AddRange(new object[] { "Newspaper", "Radio", "Television" });
                        break;
                    case "Price":
                    case "GCTAmount":
                        box.KeyPress += new KeyPressEventHandler(DrareDor.Utilities.amountFormatting);
                        break;
                    case "Password":
                        ((TextBox)box).PasswordChar = '*';
                        break;
                }
                // Names join the prefix, the lower-cased column and cbo or txt, for example
                // packagepricetxt or mediatypecbo.
                box.Name = namePrefix + columns[i].ToLower() + (box is ComboBox ? "cbo" : "txt");
                added[i] = box;
            }
            // The y that layout returns, plus a 10-pixel gap, becomes the next top.
            top = FormFields.layout(this, 10, top, labels, added) + 10;
            return added;
        }

        private Button addButton(string name, string text, int left, EventHandler click)
        {
            Button button = new Button { Name = name, Text = text, Location = new Point(left, top) };
            if (click != null) { button.Click += click; }
            this.Controls.Add(button);
            // Width is the largest of 370, the current width and, when there is a list, its width
            // plus 24. Height reaches just below the latest button row, so the last button added
            // sets the final height.
            this.ClientSize = new Size(Math.Max(Math.Max(370, this.ClientSize.Width), list == null ? 0 : list.Width + 24), top + 40);
            return button;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Rows load before base.OnLoad raises the Load event, so handlers of that event
            // already see a filled list.
            loadRows();
            base.OnLoad(e);
        }

        // The access is set once the form is shown: Show makes a form that Load hid visible again.
        protected override void OnShown(EventArgs e)
        {
            DrareDor.Utilities.setFormAccess(this, DrareDor.Utilities.getFormAcess(this.Name, DrareDor.Utilities.USER_FORMS_ACCESS));
            base.OnShown(e);
        }

        private void loadRows()
        {
            Hashtable rows = FormFields.read(table, filterField, filterValue);

            if (keyField == null)
            {
                // Only the first settings row is shown. With none, the boxes stay empty and Save
                // later inserts a row.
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
                    // Prices are shown with comma grouping here; fieldValues passes Price through
                    // getDecimalFormat when saving.
                    item.SubItems.Add(column == "Price" ? DrareDor.Utilities.getDecimalCommaFormat(value) : value);
                }
                // The whole row is kept in Tag, so selecting it fills the boxes without another
                // query.
                item.Tag = row;
            }
        }

        private void showRow(Hashtable row)
        {
            for (int i = 0; i < columns.Length; i++)
            {
                string value = row[columns[i].ToLower()].ToString();
                // A phone box gets the mask that fits the stored number, as leaving the box chooses it.
                if (boxes[i] is MaskedTextBox) { ((MaskedTextBox)boxes[i]).Mask = value.Length == 10 ? "999 000-0000" : "000-0000"; }
                boxes[i].Text = value;
            }
        }

        private void list_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (list.SelectedItems.Count == 0) return;

            showRow((Hashtable)list.SelectedItems[0].Tag);
            rowSelected(list.SelectedItems[0].Text);
        }

        // Called when a row is chosen, saved (added or changed) or deleted; by default they keep the
        // row's packages.
        protected virtual void rowSelected(string id)
        {
            if (packageTable == null) return;

            Hashtable rows = new Hashtable();
            // Packages are read by the main row's key under keyField, and each read replaces the
            // package list.
            records.readDBTable(packageTable, ref rows, keyField, id);
            packagelist.Items.Clear();
            for (int cnt = 0; cnt < rows.Count; cnt++)
            {
                Hashtable row = (Hashtable)rows[cnt];
                // The first package column is the item text; removepackagebtn_Click uses it to
                // pick the package to delete.
                ListViewItem item = packagelist.Items.Add(row[packageColumns[0].ToLower()].ToString());
                for (int i = 1; i < packageColumns.Length; i++)
                {
                    string value = row[packageColumns[i].ToLower()].ToString();
                    item.SubItems.Add(packageColumns[i] == "Price" ? DrareDor.Utilities.getDecimalCommaFormat(value) : value);
                }
            }
        }

        /// <summary>
        /// Runs after a row is inserted with its new ID, or updated under the selected ID, before
        /// the list reloads; the base does nothing.
        /// </summary>
        protected virtual void rowSaved(string id)
        {
        }

        protected virtual void rowDeleted(string id)
        {
            if (packageTable != null) { records.dbDelete(packageTable, keyField, id); }
        }

        // Flags the first required box left empty, or a phone number, e-mail address or port that is not valid.
        private bool checkFields(string[] columns, Control[] boxes, string[] required)
        {
            string err = "";
            for (int i = 0; i < columns.Length; i++)
            {
                string value = FormFields.text(boxes[i]);
                // The first box that fails stops the check. A blank required value sets err to a
                // single space, which flags the box without a message. An empty Port passes
                // because All is true for an empty string, while a Port such as 80a is refused.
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

        private Hashtable fieldValues(string[] columns, Control[] boxes)
        {
            Hashtable values = new Hashtable();
            for (int i = 0; i < columns.Length; i++)
            {
                string value = FormFields.text(boxes[i]);
                // Keys are the column names as given, not lower-cased, and only Price is converted
                // by getDecimalFormat; the caller adds the key field.
                values.Add(columns[i], columns[i] == "Price" ? DrareDor.Utilities.getDecimalFormat(value) : value);
            }
            return values;
        }

        protected virtual void clearBoxes()
        {
            foreach (Control box in boxes) { DrareDor.Utilities.clearFormFields(box); }
            if (packagelist != null) { DrareDor.Utilities.clearFormFields(packagelist); }
        }

        private void addbtn_Click(object sender, EventArgs e)
        {
            if (!checkFields(columns, boxes, required)) return;

            Hashtable values = fieldValues(columns, boxes);
            string id = records.getNextAvailableID(idMask, false);
            values.Add(keyField, id);
            if (filterField != null) { values.Add(filterField, filterValue); }
            records.dbInserts(table, values);
            rowSaved(id);
            clearBoxes();
            loadRows();
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            // In settings mode there is no key. The table is read, and the row is inserted when
            // the table has none, or else updated.
            if (keyField == null)
            {
                if (!checkFields(columns, boxes, required)) return;

                Hashtable rows = new Hashtable();
                records.readDBTable(table, ref rows, true);
                if (rows.Count == 0)
                    records.dbInserts(table, fieldValues(columns, boxes));
                else
                    records.dbUpdates(table, fieldValues(columns, boxes));
                MessageBox.Show("Saved...", "Information...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string id = FormFields.selectedText(list, "an entry");
            if (id == null || !checkFields(columns, boxes, required)) return;

            records.dbUpdates(table, fieldValues(columns, boxes), keyField, id);
            rowSaved(id);
            loadRows();
            // The saved row is selected again after the reload. This raises SelectedIndexChanged,
            // which refills the boxes and packages from the fresh row.
            list.Items.Cast<ListViewItem>().First(item => item.Text == id).Selected = true;
        }

        private void deletebtn_Click(object sender, EventArgs e)
        {
            string id = FormFields.selectedText(list, "an entry");
            if (id == null) return;
            if (MessageBox.Show("Are you sure you want to delete " + id + "?", "Warning...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            records.dbDelete(table, keyField, id);
            rowDeleted(id);
            clearBoxes();
            loadRows();
        }

        private void addpackagebtn_Click(object sender, EventArgs e)
        {
            string id = FormFields.selectedText(list, "an entry");
            // A package needs a value in its first column, and in Price when it has a Price
            // column.
            if (id == null || !checkFields(packageColumns, packageboxes, new[] { packageColumns[0], "Price" })) return;

            Hashtable values = fieldValues(packageColumns, packageboxes);
            values.Add(keyField, id);
            records.dbInserts(packageTable, values);
            foreach (Control box in packageboxes) { DrareDor.Utilities.clearFormFields(box); }
            rowSelected(id);
        }

        private void removepackagebtn_Click(object sender, EventArgs e)
        {
            string id = FormFields.selectedText(list, "an entry");
            if (id == null || packagelist.SelectedItems.Count == 0) return;

            Hashtable package = new Hashtable();
            package.Add(keyField, id);
            package.Add(packageColumns[0], packagelist.SelectedItems[0].Text);
            // The package is matched by the main key together with its first column's value.
            records.dbDelete(packageTable, package);
            rowSelected(id);
        }
    }
}
