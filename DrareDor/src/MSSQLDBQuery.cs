/*
 * Wraps one MySQL connection and turns Hashtables of column-to-value pairs into parameterised
 * INSERT, UPDATE, DELETE and SELECT text. The dbInserts, dbUpdates, dbImageUpdates and dbDelete
 * overloads, and executeInserts, open the shared connection and run their text in one
 * ReadCommitted transaction. That text is often several statements joined by semicolons. They
 * commit, or roll back and rethrow, and close the connection in finally. The readDBTable overloads
 * that fill a Hashtable return rows keyed 0, 1, 2…, each a Hashtable keyed by lowercase column
 * name, and calculateInvoice, getGCTAmount and getBurialandBodyNo read those rows. Placeholders
 * @p0, @p1… are numbered by position in a parameter list, so the SQL text and that list must grow
 * together in the same order, while getNextAvailableID issues keys by reading the largest matching
 * entry in the IDs table and recording the next one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Data;
using System.Collections;

namespace DrareDor
{
    /// <summary>
    /// MSSQLDBQuery API.
    /// </summary>
    public class MSSQLDBQuery
    {
        /// <summary>
        /// The only connection the class holds; every method opens it and closes it in finally, so
        /// it is closed between calls. The readers, getNextAvailableID and getCustName first close
        /// it if they find it open, while the write methods call Open directly and so expect it
        /// closed on entry.
        /// </summary>
        private MySqlConnection connection;
        /// <summary>
        /// Takes server, database, user and password from the Utilities settings and always builds
        /// a connection string that includes the password; nothing is opened until a method needs
        /// it.
        /// </summary>
        public MSSQLDBQuery()
        {
            string server = DrareDor.Utilities.DB_SERVER;
            string dbname = DrareDor.Utilities.DB_NAME;
            string user = DrareDor.Utilities.DB_USER;
            string pass = DrareDor.Utilities.DB_PASS;
            this.initConnection(server, dbname, user, pass, false);
        }

        /// <summary>
        /// Joins the settings into a semicolon-separated key=value connection string; when
        /// noPassRequired is true the Pwd part is left out.
        /// </summary>
        private void initConnection (string server, string dbname, string user, string pword, bool noPassRequired)
        {
            string connStr = "";
            if (noPassRequired == false)
            {
                connStr = "Server=" + server +
                            ";Database=" + dbname +
                            
                            ";Uid=" + user+
                            ";Pwd=" + pword;
            }
            else
            {
                connStr = "Server=" + server +
                            ";Database=" + dbname +
                            ";Uid=" + user;
            }
            // Only creates the connection object; each method opens it when it needs it.
            this.connection = new MySqlConnection(connStr);
        }

        /// <summary>
        /// Totals the price of every itemcostinfo row for invId and applies the GCT percentage from
        /// gctinfo. It then writes one invoiceinfo row with net, tax and gross amounts, the
        /// customer name, today's date and PaidInFull set to '0'. Returns true when the insert
        /// reports affected rows; database errors propagate as exceptions.
        /// </summary>
        public bool calculateInvoice (string bodyId, string custId, string invId)
        {
            Hashtable FieldVals = new Hashtable();
            
            // This readDBTable overload matches with LIKE on the trimmed value, so a '%' or '_' in
            // invId acts as a wildcard. It adds to the Hashtable it is given without clearing it,
            // which is why a fresh one is passed.
            this.readDBTable("itemcostinfo", ref FieldVals, "invid", invId);
            // Prints the number of matched item rows to the console.
            Console.WriteLine("FIELDDSSSS ++++ "+ FieldVals.Count);
            Hashtable result;
            string price = "";
            decimal totPrice = 0;
            decimal gctRate = 0;

            // Each row is a Hashtable keyed by lowercase column name. A NULL price arrives as
            // DBNull, whose ToString is empty, and Convert.ToDecimal rejects that with a
            // FormatException. With no matching rows totPrice stays 0.
            foreach (DictionaryEntry row in FieldVals)
            {
                result = (Hashtable)row.Value;
                price = result["price"].ToString();
                totPrice = totPrice + Convert.ToDecimal(price);
            }

            FieldVals = new Hashtable();
            // getGCTinfo assigns its own Hashtable through ref, so afterwards FieldVals holds
            // every gctinfo row.
            this.getGCTinfo(ref FieldVals);

            // If gctinfo holds several rows, the rate kept is from whichever row the Hashtable
            // enumerates last; with none the rate stays 0 and no tax is added.
            foreach (DictionaryEntry row in FieldVals)
            {
                result = (Hashtable)row.Value;
                gctRate = Convert.ToDecimal(result["gctamount"].ToString());
            }

            // The rate is a percentage applied to the net total, rounded to cents with halves
            // going away from zero. Example: rate 15 on 200.00 gives 1.15 × 200.00 = 230.00, so
            // tax is 30.00; rate 50 on 0.03 gives 0.045, stored as 0.05 rather than the
            // banker's-rounding 0.04.
            decimal taxedTotal = Math.Round(((gctRate / 100m) + 1) * totPrice, 2, MidpointRounding.AwayFromZero);

            string formattedDate = DateTime.Now.ToString("yyyy-MM-dd");
            // Returns an empty string when no customer row matches, so the invoice is still
            // written with a blank name.
            string custname = this.getCustName(custId.Trim());
            ArrayList ParamVals = new ArrayList();
            // Nine columns but eight placeholders: PaidInFull is the literal '0' in the text.
            string sqlQ = "INSERT INTO invoiceinfo (InvId, CustID, BodyID, ReceiptDate, Price, TaxAmt, TotalPrice, RegCustName, PaidInFull) VALUES (";
            // Each addParam call appends its value and returns the matching name, so this chain
            // yields @p0 to @p7 in column order. TaxAmt is derived as gross minus net, so the
            // stored amounts satisfy net + tax = gross exactly.
            sqlQ = sqlQ + this.addParam(ParamVals, invId.Trim()) + "," +
                          this.addParam(ParamVals, custId.Trim()) + "," +
                          this.addParam(ParamVals, bodyId.Trim()) + "," +
                          this.addParam(ParamVals, formattedDate.Trim()) + "," +
                          this.addParam(ParamVals, totPrice.ToString()) + "," +
                          this.addParam(ParamVals, (taxedTotal - totPrice).ToString()) + "," +
                          this.addParam(ParamVals, taxedTotal.ToString()) + "," +
                          this.addParam(ParamVals, custname.Trim()) + "," +
                          "'0');";
            // executeInserts returns the affected-row count from ExecuteNonQuery; any nonzero
            // count is treated as success.
            int cnt = this.executeInserts(sqlQ, ParamVals);
            if (cnt != 0)
            {
                return true;
            }
            else
            {
                return false;
            }


        }

        /// <summary>
        /// Saves one deceased record spread over several tables in a single transaction. FieldVals
        /// maps table-name keys to Hashtables of column values, and one new BodyID from
        /// getNextAvailableID("B") goes into every row and out through BodyID. Besides one INSERT
        /// per entry, additionalburialinfo entries may add package, video and band lines to
        /// itemcostinfo, and burialarrangementinfo entries a media-house line, all tied to
        /// invoiceID. The BodyID is recorded in the IDs table before the batch runs, so it stays
        /// used even if the batch rolls back.
        /// </summary>
        public bool dbInsertDeceaseInfo (Hashtable FieldVals, string customerID, string customerRel, string invoiceID, out string BodyID)
        {
            string Fields = "";
            string FieldValues = "";
            string FieldsConsolidated = "";
            string tableName = "";
            string SqlQstmt = "";
            string SqlQstmtPackage = "";
            string SqlQstmtMediaHouse = "";
            // ParamVals is shared by every statement in the batch, so placeholder numbers keep
            // rising across tables and never repeat within the one command.
            ArrayList ParamVals = new ArrayList();

            // get the BODYID here
            BodyID = this.getNextAvailableID("B", true);

            // A nine-slot template that string.Format fills with placeholder names, not values;
            // the trailing "; " lets lines be chained. Every line built from it has Quantity 1 and
            // unitPrice equal to Price.
            string itemcostInfo = "INSERT INTO itemcostinfo (ItemID, BodyID, CustID, ItemName, Quantity, InvoiceDate, Price, InvID, unitPrice) VALUES " +
                                    "({0},{1},{2},{3},{4},{5},{6},{7},{8}); ";

            // Statements follow Hashtable enumeration order, not the order in which the caller
            // added the entries.
            foreach (DictionaryEntry Details in FieldVals)
            {
                // The as cast yields null for a value that isn't a Hashtable; the column loop
                // below then throws NullReferenceException.
                Hashtable tbl = Details.Value as Hashtable;
                tableName = Details.Key.ToString();
                // Digits 0 to 4 are stripped anywhere in the key, so several entries for one table
                // can share the Hashtable. For example, "burialarrangementinfo0" and
                // "burialarrangementinfo1" both become "burialarrangementinfo". Digits 5 to 9 are
                // kept.
                tableName = tableName.Replace("0", "").Replace("1", "").Replace("2", "").Replace("3","").Replace("4","");

                // This match and the burialarrangementinfo one are case-sensitive, while the
                // deceaseinfo check lowercases.
                if (tableName.Trim() == "additionalburialinfo")
                {
                    try
                    {
                        // A missing key throws on ToString, and the catch skips this line only.
                        if (tbl["packageid"].ToString().Trim() != "")
                        {
                            // Arguments are evaluated left to right, so ItemID gets the lowest
                            // placeholder number of the line and unitPrice the highest. If a later
                            // lookup such as packagename throws, the values already added stay in
                            // ParamVals with no placeholder in the text. Numbering stays
                            // consistent because each name is taken from the list's count.
                            SqlQstmtPackage = SqlQstmtPackage + string.Format(itemcostInfo,
                                                        this.addParam(ParamVals, tbl["packageid"].ToString()),
                                                        this.addParam(ParamVals, BodyID),
                                                        this.addParam(ParamVals, customerID),
                                                        this.addParam(ParamVals, tbl["packagename"].ToString()),
                                                        this.addParam(ParamVals, "1"),
                                                        this.addParam(ParamVals, DateTime.Now.ToString("yyyy-MM-dd")),
                                                        this.addParam(ParamVals, tbl["packageprice"].ToString()),
                                                        this.addParam(ParamVals, invoiceID),
                                                        this.addParam(ParamVals, tbl["packageprice"].ToString()));
                        }
                    }
                    catch
                    {
                    }

                    try
                    {
                        if (tbl["videoid"].ToString().Trim() != "")
                        {
                            // Video line: videoid becomes the ItemID, videopackage the item name,
                            // and videoprice both Price and unitPrice.
                            SqlQstmtPackage = SqlQstmtPackage + string.Format(itemcostInfo,
                                                        this.addParam(ParamVals, tbl["videoid"].ToString()),
                                                        this.addParam(ParamVals, BodyID),
                                                        this.addParam(ParamVals, customerID),
                                                        this.addParam(ParamVals, tbl["videopackage"].ToString()),
                                                        this.addParam(ParamVals, "1"),
                                                        this.addParam(ParamVals, DateTime.Now.ToString("yyyy-MM-dd")),
                                                        this.addParam(ParamVals, tbl["videoprice"].ToString()),
                                                        this.addParam(ParamVals, invoiceID),
                                                        this.addParam(ParamVals, tbl["videoprice"].ToString()));
                        }
                    }
                    catch
                    {
                        // A missing video skips only the video line.
                    }


                    try
                    {
                        if (tbl["bandid"].ToString().Trim() != "")
                        {
                            // Band line: bandid, bandpackage and bandprice fill the same slots as
                            // the video line.
                            SqlQstmtPackage = SqlQstmtPackage + string.Format(itemcostInfo,
                                                        this.addParam(ParamVals, tbl["bandid"].ToString()),
                                                        this.addParam(ParamVals, BodyID),
                                                        this.addParam(ParamVals, customerID),
                                                        this.addParam(ParamVals, tbl["bandpackage"].ToString()),
                                                        this.addParam(ParamVals, "1"),
                                                        this.addParam(ParamVals, DateTime.Now.ToString("yyyy-MM-dd")),
                                                        this.addParam(ParamVals, tbl["bandprice"].ToString()),
                                                        this.addParam(ParamVals, invoiceID),
                                                        this.addParam(ParamVals, tbl["bandprice"].ToString()));
                        }
                    }
                    catch
                    {
                        // A missing band skips only the band line.
                    }
                }

                // Media-house lines accumulate across all burialarrangementinfo entries. A failed
                // entry skips only its own line.
                if (tableName.Trim() == "burialarrangementinfo")
                {
                    try
                    {
                        if (tbl["mediahouseid"].ToString().Trim() != "")
                        {
                            // mediahouseid becomes the ItemID, while the entry's packagename and
                            // price fill the name and both price columns; a blank id adds no line.
                            SqlQstmtMediaHouse = SqlQstmtMediaHouse + string.Format(itemcostInfo,
                                                        this.addParam(ParamVals, tbl["mediahouseid"].ToString()),
                                                        this.addParam(ParamVals, BodyID),
                                                        this.addParam(ParamVals, customerID),
                                                        this.addParam(ParamVals, tbl["packagename"].ToString()),
                                                        this.addParam(ParamVals, "1"),
                                                        this.addParam(ParamVals, DateTime.Now.ToString("yyyy-MM-dd")),
                                                        this.addParam(ParamVals, tbl["price"].ToString()),
                                                        this.addParam(ParamVals, invoiceID),
                                                        this.addParam(ParamVals, tbl["price"].ToString()));
                        }
                    }
                    catch
                    {
                    }

                }

                // Every table's INSERT starts with bodyid, so an entry Hashtable must not carry
                // its own bodyid key or the column is named twice.
                Fields = "bodyid,";
                // The body ID is always the first value of each table's statement.
                FieldValues = this.addParam(ParamVals, BodyID) + ",";

                // Only deceaseinfo rows get the customer link; this test lowercases the name, so a
                // key such as "DeceaseInfo" matches too.
                if (tableName.ToLower().Trim() == "deceaseinfo")
                {
                    Fields = Fields + "custid, custrel,";
                    FieldValues = FieldValues + this.addParam(ParamVals, customerID) + "," + this.addParam(ParamVals, customerRel) + ",";
                }

                // Every key of the entry becomes a column, including packageid, videoid and the
                // other keys already used for the item lines, so the target table must have those
                // columns too. A null value throws NullReferenceException on ToString; DBNull
                // becomes an empty string.
                foreach (DictionaryEntry kvp in tbl)
                {
                    Fields = Fields + kvp.Key.ToString() + ",";
                    FieldValues = FieldValues + this.addParam(ParamVals, kvp.Value.ToString()) + ",";
                }

                // Fields always starts with "bodyid,", so it is never empty; this strips only the
                // trailing separator.
                if (Fields.EndsWith(","))
                {
                    Fields = Fields.Remove(Fields.LastIndexOf(","));
                }
                if (FieldValues.EndsWith(","))
                {
                    FieldValues = FieldValues.Remove(FieldValues.LastIndexOf(","));
                }

                // Each statement ends in "; " so all of them can be concatenated into one command
                // text.
                SqlQstmt = "INSERT INTO " + tableName + "(" + Fields + ")  Values ( " + FieldValues + "); ";
                Fields = "";
                FieldValues = "";
                FieldsConsolidated = FieldsConsolidated + SqlQstmt;
            }

            // Batch order is all per-table inserts first, then package, video and band lines, then
            // media-house lines.
            FieldsConsolidated = FieldsConsolidated + SqlQstmtPackage;
            FieldsConsolidated = FieldsConsolidated + SqlQstmtMediaHouse;

            // One ExecuteNonQuery in one transaction, so a failure in any statement rolls back
            // every insert in the batch and the exception reaches the caller.
            int dbRes = this.executeInserts(FieldsConsolidated, ParamVals);
            if (dbRes != 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private string addParam(ArrayList ParamVals, string value)
        {
            ParamVals.Add(value);
            return "@p" + (ParamVals.Count - 1);
        }

        private int executeInserts(string queryStr, ArrayList ParamVals)
        {
            int result = 0;
            this.connection.Open();

            MySqlCommand cmd = new MySqlCommand();
            // The single transaction makes every statement in the text commit as a unit.
            MySqlTransaction trans = connection.BeginTransaction(IsolationLevel.ReadCommitted);
            cmd.Transaction = trans;
            cmd.Connection = connection;
            try
            {
                cmd.CommandText = queryStr;
                for (int p = 0; p < ParamVals.Count; p++)
                {
                    cmd.Parameters.AddWithValue("@p" + p, ParamVals[p]);
                }
                // ExecuteNonQuery runs every statement in the text, and the count it returns is
                // for the batch as a whole.
                result = cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                // Rolling back first means statements that already ran in the batch are not kept.
                trans.Rollback();
                throw ex;
            }
            finally
            {
                // Closing in finally on success and failure alike leaves the connection closed,
                // which the next write method's Open needs.
                this.connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Runs caller-supplied SQL text exactly as given, with no parameters, inside the same
        /// commit-or-rollback pattern.
        /// </summary>
        public int dbInserts (string queryStr)
        {
            int result = 0;
            this.connection.Open();

            MySqlCommand cmd = new MySqlCommand();
            MySqlTransaction trans = connection.BeginTransaction(IsolationLevel.ReadCommitted);
            cmd.Transaction = trans;
            cmd.Connection = connection;
            try
            {
                cmd.CommandText = queryStr;
                result = cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw ex;
            }
            finally
            {
                this.connection.Close();
            }

            return result;
        }

        public int dbInserts(string tableName, Hashtable FieldVals) 
        {
            string Fields = "";
            string FieldValues = "";
            string SqlQstmt = "";
            int cnt = 0;
            ArrayList ParamVals = new ArrayList();

            foreach (DictionaryEntry kvp in FieldVals)
            {
                Fields = Fields + kvp.Key.ToString() + ",";
                // The name is taken before Add, so its index equals the value's position in the
                // list, the same numbering addParam gives.
                FieldValues = FieldValues + "@p" + ParamVals.Count + ",";
                ParamVals.Add(kvp.Value.ToString());
            }
            if (Fields.EndsWith(","))
            {
                Fields = Fields.Remove(Fields.LastIndexOf(","));
            }
            if (FieldValues.EndsWith(","))
            {
                FieldValues = FieldValues.Remove(FieldValues.LastIndexOf(","));
            }


            SqlQstmt = "INSERT INTO " + tableName + "(" + Fields + ")  Values ( " + FieldValues + ")";
            this.connection.Open();

            MySqlCommand cmd = new MySqlCommand();
            MySqlTransaction trans = connection.BeginTransaction(IsolationLevel.ReadCommitted);
            cmd.Transaction = trans;
            cmd.Connection = connection;
            try
            {
                cmd.CommandText = SqlQstmt;
                for (int p = 0; p < ParamVals.Count; p++)
                {
                    cmd.Parameters.AddWithValue("@p" + p, ParamVals[p]);
                }
                cnt = cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw ex;
            }
            finally
            {
                this.connection.Close();
            }

            return cnt;
        }

        public int dbInserts(string tableName, ArrayList bulkDataVals)
        {
            string Fields = "";
            string FieldValues = "";
            string SqlQstmt = "";
            int result = 0;
            ArrayList ParamVals = new ArrayList();

            for (int i = 0; i < bulkDataVals.Count; i++)
            {
                Hashtable FieldVals = (Hashtable)bulkDataVals[i];
                // Column and value lists are reset for each row, so rows may have different
                // columns; only SqlQstmt and ParamVals accumulate.
                Fields = "";
                FieldValues = "";
                foreach (DictionaryEntry kvp in FieldVals)
                {
                    Fields = Fields + kvp.Key.ToString() + ",";
                    FieldValues = FieldValues + "@p" + ParamVals.Count + ",";
                    ParamVals.Add(kvp.Value.ToString());
                }

                if (Fields.EndsWith(","))
                {
                    Fields = Fields.Remove(Fields.LastIndexOf(","));
                }
                if (FieldValues.EndsWith(","))
                {
                    FieldValues = FieldValues.Remove(FieldValues.LastIndexOf(","));
                }

                // Each statement ends with ";" so the rows run as one batch.
                SqlQstmt = SqlQstmt +  "INSERT INTO " + tableName + "(" + Fields + ")  Values ( " + FieldValues + ");";

                
            }

            this.connection.Open();

            MySqlCommand cmd = new MySqlCommand();
            MySqlTransaction trans = connection.BeginTransaction(IsolationLevel.ReadCommitted);
            cmd.Transaction = trans;
            cmd.Connection = connection;
            try
            {
                cmd.CommandText = SqlQstmt;
                for (int p = 0; p < ParamVals.Count; p++)
                {
                    cmd.Parameters.AddWithValue("@p" + p, ParamVals[p]);
                }
                result = cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw ex;
            }
            finally
            {
                this.connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Works like the single-row insert but adds KeyField set to a fresh ID from
        /// getNextAvailableID(KeyMaskVal, true), which is also returned in ID. That ID is written
        /// to the IDs table by its own statement outside this transaction, so it stays used even if
        /// this insert rolls back.
        /// </summary>
        public int dbInserts(string tableName, Hashtable FieldVals, string KeyField, string KeyMaskVal, out string ID)
        {
            string Fields = "";
            string FieldValues = "";
            string SqlQstmt = "";
            int cnt = 0;
            ArrayList ParamVals = new ArrayList();

            KeyMaskVal = this.getNextAvailableID(KeyMaskVal, true);
            ID = KeyMaskVal;

            foreach (DictionaryEntry kvp in FieldVals)
            {
                Fields = Fields + kvp.Key.ToString() + ",";
                FieldValues = FieldValues + "@p" + ParamVals.Count + ",";
                ParamVals.Add(kvp.Value.ToString());
            }
            // The loop leaves a trailing comma, so KeyField joins cleanly as the last column; with
            // an empty map the column list is KeyField alone.
            Fields = Fields + KeyField;
            FieldValues = FieldValues + "@p" + ParamVals.Count;
            // The key value is added after all map values, so its index equals the map's entry
            // count; with two map entries it is @p2.
            ParamVals.Add(KeyMaskVal);

            if (Fields.EndsWith(","))
            {
                Fields = Fields.Remove(Fields.LastIndexOf(","));
            }
            if (FieldValues.EndsWith(","))
            {
                FieldValues = FieldValues.Remove(FieldValues.LastIndexOf(","));
            }

            SqlQstmt = SqlQstmt +"INSERT INTO " + tableName + "(" + Fields + ")  Values ( " + FieldValues + ");";
            this.connection.Open();

            MySqlCommand cmd = new MySqlCommand();
            MySqlTransaction trans = connection.BeginTransaction(IsolationLevel.ReadCommitted);
            cmd.Transaction = trans;
            cmd.Connection = connection;
            try
            {
                cmd.CommandText = SqlQstmt;
                for (int p = 0; p < ParamVals.Count; p++)
                {
                    cmd.Parameters.AddWithValue("@p" + p, ParamVals[p]);
                }
                cnt = cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw ex;
            }
            finally
            {
                this.connection.Close();
            }

            return cnt;
        }

        public int dbInserts(string tableName, ArrayList bulkDataVals, string KeyField, string KeyMaskVal, out string ID)
        {
            string Fields = "";
            string FieldValues = "";
            string SqlQstmt = "";
            int result = 0;
            ArrayList ParamVals = new ArrayList();

            KeyMaskVal = this.getNextAvailableID(KeyMaskVal, true);
            ID = KeyMaskVal;

            for (int i = 0; i < bulkDataVals.Count; i++)
            {
                Hashtable FieldVals = (Hashtable)bulkDataVals[i];
                Fields = "";
                FieldValues = "";
                foreach (DictionaryEntry kvp in FieldVals)
                {
                    Fields = Fields + kvp.Key.ToString() + ",";
                    FieldValues = FieldValues + "@p" + ParamVals.Count + ",";
                    ParamVals.Add(kvp.Value.ToString());
                }

                Fields = Fields + KeyField;
                FieldValues = FieldValues + "@p" + ParamVals.Count;
                // The same ID is added once per row, each time under a new placeholder.
                ParamVals.Add(KeyMaskVal);

                if (Fields.EndsWith(","))
                {
                    Fields = Fields.Remove(Fields.LastIndexOf(","));
                }
                if (FieldValues.EndsWith(","))
                {
                    FieldValues = FieldValues.Remove(FieldValues.LastIndexOf(","));
                }

                SqlQstmt = SqlQstmt + "INSERT INTO " + tableName + "(" + Fields + ")  Values ( " + FieldValues + ");";


            }

            this.connection.Open();

            MySqlCommand cmd = new MySqlCommand();
            MySqlTransaction trans = connection.BeginTransaction(IsolationLevel.ReadCommitted);
            cmd.Transaction = trans;
            cmd.Connection = connection;
            try
            {
                cmd.CommandText = SqlQstmt;
                for (int p = 0; p < ParamVals.Count; p++)
                {
                    cmd.Parameters.AddWithValue("@p" + p, ParamVals[p]);
                }
                result = cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw ex;
            }
            finally
            {
                this.connection.Close();
            }

            return result;
        }

        public int dbUpdates (string tableName, Hashtable NewFieldVals, Hashtable OldFieldVals)
        {
            int cnt = 0;
            string SqlQstmt = "UPDATE " + tableName + " SET ";
            ArrayList ParamVals = new ArrayList();

            foreach (DictionaryEntry kvp in NewFieldVals)
            {
                SqlQstmt = SqlQstmt + kvp.Key.ToString() + "=@p" + ParamVals.Count + ",";
                ParamVals.Add(kvp.Value.ToString());
            }
            
            // NewFieldVals needs at least one entry: with no comma, LastIndexOf returns -1 and
            // Remove throws ArgumentOutOfRangeException before any database work.
            SqlQstmt = SqlQstmt.Remove(SqlQstmt.LastIndexOf(','));
            SqlQstmt = SqlQstmt + " WHERE ";

            foreach (DictionaryEntry kvp in OldFieldVals)
            {
                // Condition values continue numbering after the SET values in the same list.
                SqlQstmt = SqlQstmt + kvp.Key.ToString() + "=@p" + ParamVals.Count + " AND ";
                ParamVals.Add(kvp.Value.ToString());
            }
            
            if (SqlQstmt.EndsWith(" AND "))
            {
                // Cuts the last " AND " left by the loop.
                SqlQstmt = SqlQstmt.Remove(SqlQstmt.LastIndexOf(" AND "));
            }

            this.connection.Open();

            MySqlCommand cmd = new MySqlCommand();
            MySqlTransaction trans = connection.BeginTransaction(IsolationLevel.ReadCommitted);
            cmd.Transaction = trans;
            cmd.Connection = connection;
            try
            {
                cmd.CommandText = SqlQstmt;
                for (int p = 0; p < ParamVals.Count; p++)
                {
                    cmd.Parameters.AddWithValue("@p" + p, ParamVals[p]);
                }
                cnt = cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw ex;
            }
            finally
            {
                this.connection.Close();
            }

            return cnt;
        }

        /// <summary>
        /// Updates the rows where SearchField equals the trimmed SearchVal. SearchField is inserted
        /// into the SQL as written. A DBNull value sets its column to NULL.
        /// </summary>
        public int dbUpdates(string tableName, Hashtable NewFieldVals, string SearchField, string SearchVal)
        {
            int cnt = 0;
            string SqlQstmt = "UPDATE " + tableName + " SET ";
            string sqlParseVals = "";
            ArrayList ParamVals = new ArrayList();
            foreach (DictionaryEntry kvp in NewFieldVals)
            {
                sqlParseVals = kvp.Value.ToString();
                // Keys are trimmed here, unlike in the other update overloads.
                SqlQstmt = SqlQstmt + kvp.Key.ToString().Trim() + "=@p" + ParamVals.Count + ",";
                // Other values are sent as their ToString text; in the overloads that stringify
                // everything, DBNull becomes an empty string instead.
                ParamVals.Add(kvp.Value is DBNull ? kvp.Value : sqlParseVals);
            }

            SqlQstmt = SqlQstmt.Remove(SqlQstmt.LastIndexOf(','));
            // @searchVal sits outside the @pN series, so it can't clash with a SET placeholder.
            SqlQstmt = SqlQstmt + " WHERE " + SearchField + " = @searchVal";
            this.connection.Open();

            MySqlCommand cmd = new MySqlCommand();
            MySqlTransaction trans = connection.BeginTransaction(IsolationLevel.ReadCommitted);
            cmd.Transaction = trans;
            cmd.Connection = connection;
            try
            {
                cmd.CommandText = SqlQstmt;
                for (int p = 0; p < ParamVals.Count; p++)
                {
                    cmd.Parameters.AddWithValue("@p" + p, ParamVals[p]);
                }
                cmd.Parameters.AddWithValue("@searchVal", SearchVal.Trim());
                cnt = cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw ex;
            }
            finally
            {
                this.connection.Close();
            }

            return cnt;
        }

        /// <summary>
        /// No WHERE clause: the SET values apply to every row of the table. NewFieldVals must be
        /// non-empty for the same reason as in the other overloads, and DBNull values become empty
        /// strings rather than NULL.
        /// </summary>
        public int dbUpdates(string tableName, Hashtable NewFieldVals)
        {
            int cnt = 0;
            string SqlQstmt = "UPDATE " + tableName + " SET ";
            string sqlParseVals = "";
            ArrayList ParamVals = new ArrayList();
            foreach (DictionaryEntry kvp in NewFieldVals)
            {
                sqlParseVals = kvp.Value.ToString();
                SqlQstmt = SqlQstmt + kvp.Key.ToString() + "=@p" + ParamVals.Count + ",";
                ParamVals.Add(sqlParseVals);
            }

            SqlQstmt = SqlQstmt.Remove(SqlQstmt.LastIndexOf(','));
            this.connection.Open();

            MySqlCommand cmd = new MySqlCommand();
            MySqlTransaction trans = connection.BeginTransaction(IsolationLevel.ReadCommitted);
            cmd.Transaction = trans;
            cmd.Connection = connection;
            try
            {
                cmd.CommandText = SqlQstmt;
                for (int p = 0; p < ParamVals.Count; p++)
                {
                    cmd.Parameters.AddWithValue("@p" + p, ParamVals[p]);
                }
                cnt = cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw ex;
            }
            finally
            {
                this.connection.Close();
            }

            return cnt;
        }

        /// <summary>
        /// Writes buffer into the picpath column of rows where SearchField equals SearchVal; unlike
        /// dbUpdates and dbDelete, it does not trim SearchVal.
        /// </summary>
        public int dbImageUpdates(string tableName, string SearchField, string SearchVal, byte[] buffer)
        {
            int cnt = 0;
            string SqlQstmt = "UPDATE " + tableName + " SET picpath = @picpath WHERE " + SearchField + " = @searchVal";
            this.connection.Open();

            MySqlCommand cmd = new MySqlCommand();
            MySqlTransaction trans = connection.BeginTransaction(IsolationLevel.ReadCommitted);
            cmd.Transaction = trans;
            cmd.Connection = connection;
            try
            {
                cmd.CommandText = SqlQstmt;
                // The byte array is bound as a parameter, so the image data never goes into the
                // SQL text.
                cmd.Parameters.AddWithValue("@picpath", buffer);
                cmd.Parameters.AddWithValue("@searchVal", SearchVal);
                cnt = cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw ex;
            }
            finally
            {
                this.connection.Close();
            }

            return cnt;
        }

        /// <summary>
        /// No WHERE clause: every row of the table receives the same picpath bytes.
        /// </summary>
        public int dbImageUpdates(string tableName, byte[] buffer)
        {
            int cnt = 0;
            string SqlQstmt = "UPDATE " + tableName + " SET picpath = @picpath";
            this.connection.Open();

            MySqlCommand cmd = new MySqlCommand();
            MySqlTransaction trans = connection.BeginTransaction(IsolationLevel.ReadCommitted);
            cmd.Transaction = trans;
            cmd.Connection = connection;
            try
            {
                cmd.CommandText = SqlQstmt;
                cmd.Parameters.AddWithValue("@picpath", buffer);
                cnt = cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw ex;
            }
            finally
            {
                this.connection.Close();
            }

            return cnt;
        }

        /// <summary>
        /// With isTableName true the argument is a table name read with select *; with false it is
        /// taken as complete SQL text. results is replaced by a new Hashtable, so anything the
        /// caller put in it is dropped. Rows get integer keys 0, 1, 2… in read order, and NULL
        /// columns arrive as DBNull.
        /// </summary>
        public void readDBTable(string tablename, ref Hashtable results, bool isTableName = true)
        {
            results = new Hashtable();
            // Closing first lets Open succeed even if an earlier call left the connection open.
            if (this.connection.State == ConnectionState.Open)
            {
                this.connection.Close();
            }
            this.connection.Open();
            int cnt = 0;
            MySqlCommand cmd = this.connection.CreateCommand();
            try
            {
                MySqlDataReader Reader = null;

                if (isTableName == true)
                {
                    cmd.CommandText = "select * from " + tablename;
                }
                else
                {
                    cmd.CommandText = tablename;
                }

                Reader = cmd.ExecuteReader();
                // With no rows, results stays an empty Hashtable rather than null.
                if (Reader.HasRows == true)
                {
                    while (Reader.Read() == true)
                    {
                        Hashtable FieldVals = new Hashtable();
                        for (int f = 0; f < Reader.FieldCount; f++)
                        {
                            // Names are lowercased, so callers index with lowercase keys; a query
                            // returning two columns whose names differ only in case makes Add
                            // throw ArgumentException.
                            FieldVals.Add(Reader.GetName(f).ToLower(), Reader.GetValue(f));
                        }
                        results.Add(cnt, FieldVals);
                        cnt++;
                    }
                }
                Reader.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.connection.Close();
            }
        }

        /// <summary>
        /// Filters with LIKE on the trimmed SearchVal, so "%" and "_" act as wildcards; for
        /// example, "B%" returns every row whose field starts with B. Unlike the first overload it
        /// does not reset results: rows are added at keys from 0. The caller must therefore pass an
        /// empty, non-null Hashtable, or the Add calls fail.
        /// </summary>
        public void readDBTable (string tablename, ref Hashtable results, string SearchField, string SearchVal)
        {
            if (this.connection.State == ConnectionState.Open)
            {
                this.connection.Close();
            }
            this.connection.Open();
            int cnt = 0;
            MySqlCommand cmd = this.connection.CreateCommand();
            try
            {
                MySqlDataReader Reader = null;
                // The table and field names go into the text; only the search value is bound.
                cmd.CommandText = "select * from " + tablename + " WHERE " + SearchField + " LIKE @searchVal";
                cmd.Parameters.AddWithValue("@searchVal", SearchVal.Trim());
                Reader = cmd.ExecuteReader();

                if (Reader.HasRows == true)
                {
                    while (Reader.Read() == true)
                    {
                        Hashtable FieldVals = new Hashtable();
                        for (int f = 0; f < Reader.FieldCount; f++)
                        {
                            FieldVals.Add(Reader.GetName(f).ToLower(), Reader.GetValue(f));
                        }
                        results.Add(cnt, FieldVals);
                        cnt++;
                    }
                }
                Reader.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.connection.Close();
            }
        }

        /// <summary>
        /// Existence check: returns true when at least one row matches the LIKE filter on the
        /// trimmed value.
        /// </summary>
        public bool readDBTable(string tablename, string SearchField, string SearchVal)
        {
            if (this.connection.State == ConnectionState.Open)
            {
                this.connection.Close();
            }
            this.connection.Open();
            
            MySqlCommand cmd = this.connection.CreateCommand();
            bool rowExists = false;
            try
            {
                MySqlDataReader Reader = null;
                cmd.CommandText = "select * from " + tablename + " WHERE " + SearchField + " LIKE @searchVal";
                cmd.Parameters.AddWithValue("@searchVal", SearchVal.Trim());
                Reader = cmd.ExecuteReader();

                // Read moves to the first row, and that one row is all the check needs.
                if (Reader.HasRows == true && Reader.Read() == true)
                {
                    rowExists = true;
                }
                Reader.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.connection.Close();
            }

            return rowExists;
        }

        /// <summary>
        /// Reads the whole gctinfo table into results and returns false when it has no rows;
        /// exceptions from the read go on to the caller.
        /// </summary>
        public bool getGCTinfo(ref Hashtable results)
        {
            try
            {
                results = new Hashtable();
                this.readDBTable("gctinfo", ref results, true);
                if (results.Count == 0)
                {
                    return false;
                }
                else
                    return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns gctamount from the first row enumerated, because the return sits inside the
        /// loop, or 0 when gctinfo is empty.
        /// </summary>
        public decimal getGCTAmount()
        {
            Hashtable results = new Hashtable();
            this.getGCTinfo(ref results);

            foreach (DictionaryEntry row in results)
            {
                Hashtable data = (Hashtable)row.Value;
                // A gctamount stored as 15 returns 15m, which calculateInvoice treats as 15
                // percent.
                return Convert.ToDecimal(data["gctamount"].ToString());
            }

            return 0;
        }

        /// <summary>
        /// Deletes rows where SearchField equals the trimmed SearchVal and returns how many were
        /// removed.
        /// </summary>
        public int dbDelete(string tableName, string SearchField, string SearchVal)
        {
            int cnt = 0;
            string SqlQstmt = "DELETE FROM " + tableName;
            SqlQstmt = SqlQstmt + " WHERE " + SearchField + " = @searchVal";
            this.connection.Open();

            MySqlCommand cmd = new MySqlCommand();
            MySqlTransaction trans = connection.BeginTransaction(IsolationLevel.ReadCommitted);
            cmd.Transaction = trans;
            cmd.Connection = connection;
            try
            {
                cmd.CommandText = SqlQstmt;
                cmd.Parameters.AddWithValue("@searchVal", SearchVal.Trim());
                cnt = cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw ex;
            }
            finally
            {
                this.connection.Close();
            }

            return cnt;
        }

        public int dbDelete(string tableName, Hashtable FieldVals)
        {
            string Values = "";
            int cnt = 0;
            ArrayList ParamVals = new ArrayList();

            foreach (DictionaryEntry kvp in FieldVals)
            {
                Values = Values + kvp.Key.ToString() + "= @p" + ParamVals.Count + " AND ";
                ParamVals.Add(kvp.Value.ToString());
            }

            if (Values.EndsWith("AND "))
            {
                Values = Values.Remove(Values.LastIndexOf("AND "));
            }

            string SqlQstmt = "DELETE FROM " + tableName + " where " + Values + ";";

            this.connection.Open();

            MySqlCommand cmd = new MySqlCommand();
            MySqlTransaction trans = connection.BeginTransaction(IsolationLevel.ReadCommitted);
            cmd.Transaction = trans;
            cmd.Connection = connection;
            try
            {
                cmd.CommandText = SqlQstmt;
                for (int p = 0; p < ParamVals.Count; p++)
                {
                    cmd.Parameters.AddWithValue("@p" + p, ParamVals[p]);
                }
                cnt = cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw ex;
            }
            finally
            {
                this.connection.Close();
            }

            return cnt;
        }

        /// <summary>
        /// One DELETE per Hashtable, numbered continuously across rows and run in one transaction,
        /// so all the deletions apply or none do. The result is the count ExecuteNonQuery reports
        /// for the whole batch.
        /// </summary>
        public int dbDelete(string tableName, ArrayList bulkDataVals)
        {
            string Values = "";
            string SqlQstmt = "";
            int result = 0;
            ArrayList ParamVals = new ArrayList();

            for (int i = 0; i < bulkDataVals.Count; i++)
            {
                Hashtable FieldVals = (Hashtable)bulkDataVals[i];
                Values = "";
                foreach (DictionaryEntry kvp in FieldVals)
                {
                    Values = Values + kvp.Key.ToString() + "= @p" + ParamVals.Count + " AND ";
                    ParamVals.Add(kvp.Value.ToString());
                }

                if (Values.EndsWith("AND "))
                {
                    Values = Values.Remove(Values.LastIndexOf("AND "));
                }

                SqlQstmt = SqlQstmt + "DELETE FROM " + tableName + " where " + Values + "; ";
            }

            this.connection.Open();

            MySqlCommand cmd = new MySqlCommand();
            MySqlTransaction trans = connection.BeginTransaction(IsolationLevel.ReadCommitted);
            cmd.Transaction = trans;
            cmd.Connection = connection;
            try
            {
                cmd.CommandText = SqlQstmt;
                for (int p = 0; p < ParamVals.Count; p++)
                {
                    cmd.Parameters.AddWithValue("@p" + p, ParamVals[p]);
                }
                result = cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw ex;
            }
            finally
            {
                this.connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Removes every row of the table inside a transaction and returns the count.
        /// </summary>
        public int dbDelete(string tableName)
        {
            string Values = "";
            int cnt = 0;

            
            Values = "DELETE FROM " + tableName + "; ";

            this.connection.Open();

            MySqlCommand cmd = new MySqlCommand();
            MySqlTransaction trans = connection.BeginTransaction(IsolationLevel.ReadCommitted);
            cmd.Transaction = trans;
            cmd.Connection = connection;
            try
            {
                cmd.CommandText = Values;
                cnt = cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw ex;
            }
            finally
            {
                this.connection.Close();
            }

            return cnt;
        }

        /// <summary>
        /// Issues the next ID for a prefix. With byDate, the prefix gains the current date as
        /// yyyyMMdd; otherwise short masks are padded with zeros. It takes MAX(ID) from IDs among
        /// entries starting with that prefix and adds one to the numeric remainder. That number is
        /// left-padded so prefix plus number reach 14 characters, and the result is recorded in IDs
        /// and returned.
        /// </summary>
        public string getNextAvailableID (string idMask, bool byDate = true)
        {
            string result = "";

            if (byDate)
            {
                idMask = idMask + string.Format("{0:yyyy}", DateTime.Now) +
                                  string.Format("{0:MM}", DateTime.Now) +
                                  string.Format("{0:dd}", DateTime.Now);
            }
            else
            {
                // "B" becomes "B00000000" and "AB" becomes "AB0000000", both nine characters;
                // "ABC" becomes "ABC0000000", ten characters. A padded one-character mask is then
                // nine long, so the later checks don't match it.
                if (idMask.Length == 1)
                {
                    idMask = idMask + "00000000";
                }

                if (idMask.Length == 2)
                {
                    idMask = idMask + "0000000";
                }

                if (idMask.Length == 3)
                {
                    idMask = idMask + "0000000";
                }
            }

            

            // Same reopen guard as the readers.
            if (this.connection.State == ConnectionState.Open)
            {
                this.connection.Close();
            }
            this.connection.Open();

            MySqlCommand cmd = this.connection.CreateCommand();
            try
            {
                MySqlDataReader Reader = null;
                cmd.CommandText = "select MAX(ID) from IDs where ID like @idMask ";
                // The prefix plus "%" makes LIKE match every ID that starts with it.
                cmd.Parameters.AddWithValue("@idMask", idMask + "%");
                
                Reader = cmd.ExecuteReader();

                // MAX returns one row even when nothing matches, holding NULL; DBNull's ToString
                // is empty, so the empty check below is what produces the first ID.
                if (Reader.HasRows == true)
                {
                    while (Reader.Read() == true)
                    {
                        // MAX yields a single row, so this loop body runs once.
                        result = Reader.GetValue(0).ToString();
                    }

                    if (result.Trim() == "")
                    {
                        // First ID for a prefix: with mask "B" and a date, 1 + 8 + 5 characters
                        // give 14.
                        result = idMask + "00001";
                    }
                    else
                    {
                        // Example: prefix "B" plus an 8-digit date is 9 characters. If the largest
                        // ID ends in "00041", Replace leaves "00041", which becomes 41, then 42,
                        // and is padded to "00042", so the new ID is again 14 characters. A
                        // remainder that isn't a whole number makes Convert.ToInt32 throw
                        // FormatException.
                        int lngth = 14;
                        int idMaskLen = idMask.Length;
                        result = result.Replace(idMask, "");
                        int iD = Convert.ToInt32(result);
                        iD = iD + 1;
                        result = iD.ToString();
                        while (result.Length + idMaskLen < lngth)
                        {
                            result = "0" + result;
                        }
                        result = idMask + result;
                    }
                }
                else
                {
                    result = idMask + "00001";
                }
                Reader.Close();
                
                // The reader holds the connection, so it is closed and reopened before a second
                // command can run.
                this.connection.Close();

                cmd = new MySqlCommand();
                cmd.Connection = this.connection;
                this.connection.Open();
                // Recording the issued ID makes the next call's MAX see it and hand out the
                // following number. The entry date goes into the text as yyyy-MM-dd, and only the
                // ID is a parameter.
                cmd.CommandText = "Insert into IDs (EntryDate, ID) values ( '" + System.DateTime.Now.ToString("yyyy-MM-dd") + "', @id);";
                cmd.Parameters.AddWithValue("@id", result);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Looks up CUSTOMERINFO by CUSTID and builds a name from the columns at positions 1, 2 and
        /// 3 joined by single spaces, so it depends on that table's column order. Returns "" when
        /// no row matches; with several rows, the last one read wins.
        /// </summary>
        public string getCustName (string custID)
        {
            if (this.connection.State == ConnectionState.Open)
            {
                this.connection.Close();
            }
            this.connection.Open();

            string FullName = "";
            MySqlCommand cmd = this.connection.CreateCommand();
            try
            {
                MySqlDataReader Reader = null;
                string sql = "select * from CUSTOMERINFO WHERE CUSTID = @custId ";
                cmd.CommandText = sql;
                cmd.Parameters.AddWithValue("@custId", custID);

                Reader = cmd.ExecuteReader();

                if (Reader.HasRows == true)
                {
                    while (Reader.Read() == true)
                    {
                        // The cast to string throws InvalidCastException if column 1 holds
                        // anything other than a string.
                        FullName = (string)Reader.GetValue(1);
                        if (Reader.GetValue(2) == null)
                        {
                            FullName = FullName + " ";
                        }
                        else
                        {
                            FullName = FullName + " " + Reader.GetValue(2).ToString() + " " + Reader.GetValue(3).ToString();
                        }
                    }
                }

                Reader.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.connection.Close();
            }

            return FullName;
        }


        /// <summary>
        /// Looks up deceaseinfo by bodyid (a LIKE match) and returns the burialid and bodyidno of
        /// the row at key 0, the first one read. Both outputs stay the text N\A when nothing
        /// matches.
        /// </summary>
        public void getBurialandBodyNo (string BodyID, out string BurialOderNo, out string BodyIDNo)
        {
            BurialOderNo = "N\\A";
            BodyIDNo = "N\\A";
            Hashtable results = new Hashtable();
            this.readDBTable("deceaseinfo", ref results, "bodyid", BodyID);
            if (results.Count > 0)
            {
                Hashtable selectedRow = (Hashtable)results[0];
                BurialOderNo = selectedRow["burialid"].ToString();
                BodyIDNo = selectedRow["bodyidno"].ToString();
            }
        }

    }
}
