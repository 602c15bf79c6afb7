using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PriraLix
{
    // Helpers the forms share: a column of labelled fields, the fields' values by column, combo
    // boxes filled from database rows, and the row chosen in a list.
    public static class FormFields
    {
        // What is sold, in the order of the item type boxes (Casket, Wreath, Accessory, Package):
        // its table, ID column and name column.
        public static readonly string[][] itemTables = {
            new[] { "casketinfo", "casketid", "name" },
            new[] { "wreathinfo", "wreathid", "name" },
            new[] { "accessoriesinfo", "accessoryid", "name" },
            new[] { "packagecostinfo", "packageid", "packagename" } };

        // Lists the items of the type chosen in itemtypecbo in itemcbo.
        public static void fillItems(ComboBox itemtypecbo, ComboBox itemcbo)
        {
            if (itemtypecbo.SelectedIndex < 0)
                fill(itemcbo, new Hashtable());
            else
                fillFrom(itemcbo, itemTables[itemtypecbo.SelectedIndex][0], null, null, itemTables[itemtypecbo.SelectedIndex][2]);
        }

        // Adds the item chosen in itemcbo to the list as ID, name, type, quantity, unit price and
        // the quantity times the unit price; flags itemcbo when none is chosen.
        public static void addItem(ComboBox itemtypecbo, ComboBox itemcbo, NumericUpDown qtynum, ListView list)
        {
            Hashtable item = selected(itemcbo);
            if (item == null)
            {
                DrareDor.Utilities.flagField(itemcbo);
                return;
            }

            string[] columns = itemTables[itemtypecbo.SelectedIndex];
            ListViewItem line = list.Items.Add(item[columns[1]].ToString());
            line.SubItems.Add(item[columns[2]].ToString());
            line.SubItems.Add(itemtypecbo.Text);
            line.SubItems.Add(qtynum.Value.ToString());
            line.SubItems.Add(DrareDor.Utilities.getDecimalFormat(item["price"].ToString()));
            line.SubItems.Add(DrareDor.Utilities.getDecimalFormat(qtynum.Value * Convert.ToDecimal(item["price"].ToString())));
        }

        // Adds each field under the one before it, its label to its left; returns the next free row.
        public static int layout(Control parent, int left, int top, string[] labels, params Control[] fields)
        {
            for (int i = 0; i < fields.Length; i++)
            {
                parent.Controls.Add(new Label { Text = labels[i], Location = new Point(left, top + 3), Size = new Size(140, 20) });
                fields[i].Location = new Point(left + 145, top);
                fields[i].Width = 200;
                parent.Controls.Add(fields[i]);
                top += fields[i].Height > 30 ? fields[i].Height + 8 : 28;
            }
            return top;
        }

        // The trimmed text of a field; of a phone box, its digits alone (Mono keeps the mask's
        // literals in Text whatever TextMaskFormat says).
        public static string text(Control field)
        {
            return field is MaskedTextBox ? new string(field.Text.Where(char.IsDigit).ToArray()) : field.Text.Trim();
        }

        // Lists the rows in the combo box, each shown as its columns joined with spaces.
        public static void fill(ComboBox cbo, Hashtable rows, params string[] columns)
        {
            cbo.Items.Clear();
            cbo.Tag = rows;
            for (int cnt = 0; cnt < rows.Count; cnt++)
            {
                string text = "";
                foreach (string column in columns) { text += " " + ((Hashtable)rows[cnt])[column].ToString(); }
                cbo.Items.Add(text.Trim());
            }
        }

        // The rows of the table (those whose field is like value, when a field is given).
        public static Hashtable read(string table, string field, string value)
        {
            Hashtable rows = new Hashtable();
            if (field == null)
                new DrareDor.MSSQLDBQuery().readDBTable(table, ref rows, true);
            else
                new DrareDor.MSSQLDBQuery().readDBTable(table, ref rows, field, value);
            return rows;
        }

        // Lists the rows of the table (those whose field is like value, when a field is given).
        public static void fillFrom(ComboBox cbo, string table, string field, string value, params string[] columns)
        {
            fill(cbo, read(table, field, value), columns);
        }

        // The text of each control under its column name.
        public static Hashtable fields(params object[] columnsAndControls)
        {
            Hashtable values = new Hashtable();
            for (int i = 0; i < columnsAndControls.Length; i += 2)
            {
                values.Add(columnsAndControls[i], text((Control)columnsAndControls[i + 1]));
            }
            return values;
        }

        // Adds the chosen row's columns under the given keys, when a row is chosen.
        public static void addChosen(Hashtable values, ComboBox cbo, params string[] keysAndColumns)
        {
            Hashtable row = selected(cbo);
            if (row == null) return;
            for (int i = 0; i < keysAndColumns.Length; i += 2)
            {
                values.Add(keysAndColumns[i], row[keysAndColumns[i + 1]].ToString());
            }
        }

        // The first column of the list's selected row; asks for one (what names it) when none is selected.
        public static string selectedText(ListView list, string what)
        {
            if (list.SelectedItems.Count > 0) { return list.SelectedItems[0].Text; }
            MessageBox.Show("Please select " + what + " from the list first...", "Warning...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return null;
        }

        // The row of the item chosen in a combo box that fill() filled, or null.
        public static Hashtable selected(ComboBox cbo)
        {
            return cbo.SelectedIndex < 0 ? null : (Hashtable)((Hashtable)cbo.Tag)[cbo.SelectedIndex];
        }

        // Chooses the item whose row holds value in column; none when no row does.
        public static void select(ComboBox cbo, string column, string value)
        {
            Hashtable rows = (Hashtable)cbo.Tag;
            cbo.SelectedIndex = -1;
            for (int cnt = 0; cnt < rows.Count; cnt++)
            {
                if (((Hashtable)rows[cnt])[column].ToString() == value) { cbo.SelectedIndex = cnt; }
            }
        }
    }
}
