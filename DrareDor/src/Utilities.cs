/*
 * Gathers the static helpers of a Windows Forms app that tracks funerals, burials, invoices and
 * payments in MySQL. Its query constants are format strings whose {0}/{1} slots callers fill with
 * string.Format, and a few helpers read result tables shaped as Hashtables of row Hashtables.
 * setControlStyle walks a form's control tree, styling controls and wiring Enter, Leave,
 * MouseClick and TextChanged handlers that recolor fields through flagField, plus phone-mask
 * handlers that call phoneNumberPadding. getFormAcess turns a user's access rows into a letter
 * string, which setFormAccess applies to buttons and form visibility. The shared state is
 * arrChildForms, which closeButton trims by form title, and USER_FORMS_ACCESS.
 */
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Collections;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;
using System.Collections.Generic;

namespace DrareDor
{
    /// <summary>
    /// Holds only static members, so every form in the process shares the same lists, settings and
    /// handlers.
    /// </summary>
    public class Utilities
    {
        #region "Constants"
        /// <summary>
        /// Holds open child forms by title text; closeButton removes a form's Text from it, and
        /// ArrayList.Remove does nothing when that text is absent.
        /// </summary>
        public static ArrayList arrChildForms = new ArrayList();
        /// <summary>
        /// These four are read once, when the type is first used, from appSettings; a missing key
        /// leaves the field null.
        /// </summary>
        public static string DB_SERVER = ConfigurationManager.AppSettings["server"];
        public static string DB_NAME = ConfigurationManager.AppSettings["database"];
        public static string DB_USER = ConfigurationManager.AppSettings["user"];
        public static string DB_PASS = ConfigurationManager.AppSettings["password"];
       
        /// <summary>
        /// Starts null, so any reader must test for null before indexing it.
        /// </summary>
        public static Hashtable USER_FORMS_ACCESS = null;

        /// <summary>
        /// {0} is a BodyID placed inside quotes. EmailSent and FaxSent come back as "" when unset,
        /// else as day/month/year with a 12-hour time. EmailAddr falls back to the media house
        /// address until an email has been sent.
        /// </summary>
        public static string GET_AD_DETAILS = @"Select mh.Name, ab.AdvertComments AS notice, fi.FDate, fi.FTime, (CASE WHEN IFNULL(ab.EmailSent,'') = '' THEN '' ELSE DATE_FORMAT(ab.EmailSent,'%d/%m/%Y %h:%i %p') END) AS EmailSent, (CASE WHEN IFNULL(ab.FaxSent,'') = ''  THEN '' ELSE DATE_FORMAT(ab.FaxSent,'%d/%m/%Y %h:%i %p') END) AS FaxSent, (CASE WHEN IFNULL(ab.EmailSent,'') = '' THEN mh.EmailAddr ELSE ab.EmailAddrSentTo END) AS EmailAddr  from burialarrangementinfo ba INNER JOIN funeralinfo fi ON fi.BodyID=ba.BodyID INNER JOIN additionalburialinfo ab ON ab.BodyID=ba.BodyID INNER JOIN mediahouseinfo mh ON mh.MediaHouseID=ba.MediaHouseID WHERE ab.BodyID = '{0}'";
        /// <summary>
        /// Builds the whole notice as one CONCAT string, with the literal '&lt;INSERT COMMENTS
        /// HERE&gt;' when AdvertComments is empty; in MySQL a NULL in any other CONCAT part makes
        /// the whole notice NULL.
        /// </summary>
        public static string CREATE_AD_NOTICE = @"Select DISTINCT CONCAT( di.FName,' ', di.LName,' - late of ', di.Street,', ', di.City,', ',di.State,', ',di.Country,', died on ',DATE_FORMAT(pki.DateDied, '%M %D, %Y'), ', leaving ',(CASE WHEN IFNULL(ab.AdvertComments,'')=''THEN '<INSERT COMMENTS HERE>'ELSE ab.AdvertComments END) ,'. Funeral service will be on ', DATE_FORMAT(fi.FDate, '%M %D, %Y'),' at the ',fi.Church,', at ', DATE_FORMAT(fi.FTime,'%l:%i %p'),'. Interment follows at ', fi.Interment,'.') AS notice from burialarrangementinfo ba INNER JOIN funeralinfo fi ON fi.BodyID=ba.BodyID  INNER JOIN additionalburialinfo ab ON ab.BodyID=ba.BodyID INNER JOIN mediahouseinfo mh ON mh.MediaHouseID=ba.MediaHouseID INNER JOIN deceaseinfo di ON di.BodyID=ba.BodyID INNER JOIN pickupinfo pki ON pki.BodyID=ba.BodyID  WHERE ab.BodyID = '{0}'";

        /// <summary>
        /// Joins invoice and deceased rows to the customer through CustID only, so a customer with
        /// several deceaseinfo rows yields one row per deceased for the same invoice.
        /// </summary>
        public static string INVOICE_QSTR = @"SELECT  invoiceinfo.InvID as InvID,deceaseinfo.BodyID as BodyID,invoiceinfo.ReceiptDate as ReceiptDate,invoiceinfo.Price as Price, invoiceinfo.TaxAmt as TaxAmt,invoiceinfo.TotalPrice as TotalPrice,customerinfo.CustID as CustID,concat( customerinfo.FName, ' ', customerinfo.MInit, ' ', customerinfo.LName ) AS Name, customerinfo.Address as Address,deceaseinfo.BodyIDNo as BodyIDNo,deceaseinfo.BurialID as BurialID, Discount FROM  customerinfo INNER JOIN  deceaseinfo ON customerinfo.CustID = deceaseinfo.CustID INNER JOIN invoiceinfo ON customerinfo.CustID = invoiceinfo.CustID WHERE invoiceinfo.InvID = '{0}'";
        /// <summary>
        /// {0} is the name text and {1} the invoice ID. The 'NA' and '' constants give the same
        /// column names as INVOICE_QSTR, though ReceiptDate is formatted as dd/mm/yyyy here and raw
        /// there.
        /// </summary>
        public static string INVOICE_NO_DECEASE_QSTR = @"SELECT  invoiceinfo.InvID as InvID,'NA' as BodyID,DATE_FORMAT(DATE(invoiceinfo.ReceiptDate),'%d/%m/%Y') as ReceiptDate,invoiceinfo.Price as Price, invoiceinfo.TaxAmt as TaxAmt,invoiceinfo.TotalPrice as TotalPrice,'NA' as CustID,'{0}' AS Name, '' as Address,'NA' as BodyIDNo,'NA' as BurialID, Discount FROM invoiceinfo WHERE invoiceinfo.InvID = '{1}'";
        /// <summary>
        /// Renames Quantity to Qty and Price to Total, so readers of this result must use those
        /// aliases.
        /// </summary>
        public static string ITEMINFO_QSTR = @"SELECT ItemID, ItemName, Quantity as Qty, UnitPrice, Price as Total FROM itemcostinfo WHERE InvID = '{0}'";

        /// <summary>
        /// Fetches one payment by PayID, with AcctAmt carrying its invoice's TotalPrice for balance
        /// display.
        /// </summary>
        public static string PAYMENT_QSTR = @"SELECT paymentinfo.InvID,paymentinfo.PayID,paymentinfo.CustName,paymentinfo.Comments,DATE_FORMAT(DATE(paymentinfo.PaymentDate),'%d/%m/%Y') as PaymentDate,paymentinfo.Amount,paymentinfo.balance,paymentinfo.PaidBy,paymentinfo.paymentMode,paymentinfo.PaymentDetails,paymentinfo.IsCustPurchase,invoiceinfo.TotalPrice as AcctAmt,invoiceinfo.comments as InvComments FROM paymentinfo INNER JOIN invoiceinfo ON invoiceinfo.InvID=paymentinfo.InvID WHERE PayID = '{0}'";

        /// <summary>
        /// Has no WHERE clause, so every gctinfo row is returned.
        /// </summary>
        public static string COMPANY_LOGO = @"SELECT picpath as logo FROM gctinfo";

        /// <summary>
        /// Age is the year difference minus one when today's 'MM-DD' sorts before the birth 'MM-DD'
        /// (the comparison yields 1 or 0), so a 40-year difference before the birthday gives 39.
        /// GraveType 'V' shows as Vault, and any other value, NULL included, shows as Sepulcher.
        /// </summary>
        public static string FUNERAL_INFO1 = @"SELECT di.BodyIDNo as BodyIDNo,di.BurialID as BurialID,di.picpath as photo,((YEAR(CURDATE())-YEAR(di.dob)) - (RIGHT(CURDATE(),5)<RIGHT(di.dob,5))) as age,concat( di.FName, ' ', di.MInit, ' ', di.LName ) AS deceaseName,concat( c.FName, ' ', c.MInit, ' ', c.LName ) AS custName,c.Street as Street,c.City as City,c.State as State,c.Country as Country,c.tel_c as contactNumber,concat( d.FName, ' ', d.MInit, ' ', d.LName ) AS driverName, DATE_FORMAT(DATE(f.FDate),'%d/%m/%Y') as FDate, DATE_FORMAT(DATE(f.FTime),'%h:%i %p') as FTime, f.Church, f.Interment, f.funeralcomments, f.Clothing, (CASE WHEN f.GraveType = 'V' THEN 'Vault' ELSE 'Sepulcher' END) AS GraveType,  concat( v.make, ' - ',v.model,'[',v.colour,']') AS hearse, f.Attendant FROM deceaseinfo AS di INNER JOIN customerinfo AS c ON c.custID = di.custID INNER JOIN funeralinfo AS f ON f.BodyID = di.BodyID RIGHT JOIN driverinfo AS d ON f.driverID = d.driverID RIGHT JOIN vehicleinfo AS v ON v.vehicleID = f.vehicleID WHERE di.BodyID = '{0}'";
        /// <summary>
        /// videoorbandinfo is joined twice under two aliases, once for the video vendor and once
        /// for the band, and each package description is matched on both vendor ID and package
        /// name.
        /// </summary>
        public static string FUNERAL_INFO2 = @"SELECT v.name as videoman, ab.videopackage ,vb.name as bandman, ab.bandpackage, vgv.packagedesc as vdesc, vgb.packagedesc as bdesc, ab.AdvertComments FROM additionalburialinfo AS ab INNER JOIN videoorbandinfo AS v ON ab.videoid = v.v_id RIGHT JOIN videoorbandinfo AS vb ON ab.bandid = vb.v_id RIGHT JOIN videographerinfo AS vgv ON vgv.v_id=ab.videoid AND vgv.name=ab.videopackage RIGHT JOIN videographerinfo AS vgb ON vgb.v_id=ab.bandid AND vgb.name=ab.bandpackage WHERE ab.BodyID = '{0}'";
        /// <summary>
        /// Returns the media house, the advert date and time formatted for display, and the
        /// duration of that house's packages.
        /// </summary>
        public static string FUNERAL_INFO3 = @"SELECT m.name as mediahouse,m.street,m.city,m.state,m.country,m.mediatype,m.contactname, ba.packagename,DATE_FORMAT(DATE(ba.AdvertDate),'%d/%m/%Y') as AdvertDate,DATE_FORMAT(DATE(ba.Adverttime),'%h:%i %p') as Adverttime, mp.duration FROM burialarrangementinfo AS ba INNER JOIN mediahouseinfo AS m ON ba.mediahouseid = m.mediahouseid RIGHT JOIN mediahousepackageinfo AS mp ON m.mediahouseid = mp.mediahouseid WHERE ba.BodyID = '{0}'";

        /// <summary>
        /// {0} and {1} are inclusive BETWEEN bounds, inserted as given, so they must be in a form
        /// MySQL compares correctly against fdate. The result has one row per funeral date with its
        /// count.
        /// </summary>
        public static string FUNERAL_COUNTS_BYDATE = @"SELECT MONTH(fdate)AS monthnum, DATE_FORMAT(fdate,'%d/%m/%Y') AS rptDate, count( fdate ) AS rptCount FROM funeralinfo WHERE (fdate BETWEEN '{0}' AND '{1}') GROUP BY fdate ORDER BY fdate";
        /// <summary>
        /// {0} is a year. Grouping is by full fdate, so a month with funerals on several days gives
        /// several rows with the same month name; monthnum lets a consumer add them up.
        /// </summary>
        public static string FUNERAL_COUNTS_BYMONTH = @"SELECT MONTH(fdate) AS monthnum, DATE_FORMAT(fdate,'%M') AS rptDate, count(fdate) AS rptCount FROM funeralinfo WHERE YEAR( fdate ) = '{0}' GROUP BY fdate ORDER BY MONTH(fdate)";

        /// <summary>
        /// totalprice is text that may hold thousands separators; REPLACE strips commas before the
        /// cast, so '1,250.00' sums as 1250.00.
        /// </summary>
        public static string SALES_BYDATE = @"SELECT receiptdate AS rptDate, sum( CAST(REPLACE(totalprice,',','') as decimal(15,2)) ) AS rptTotal FROM invoiceinfo WHERE (receiptdate BETWEEN '{0}' AND '{1}') GROUP BY receiptdate ORDER BY receiptdate";
        /// <summary>
        /// {0} must match MONTHNAME output, such as 'March', and {1} is the year. The result has
        /// one row per receipt date in that month.
        /// </summary>
        public static string SALES_BYMONTH = @"SELECT MONTH(receiptdate)AS monthnum, receiptdate AS rptDate, sum( CAST(REPLACE(totalprice,',','') as decimal(15,2)) ) AS rptTotal FROM invoiceinfo WHERE MONTHNAME(receiptdate) = '{0}' AND YEAR( receiptdate ) = '{1}' GROUP BY (receiptdate) ORDER BY (receiptdate )";
        /// <summary>
        /// Groups by month number, so the result has at most twelve rows for year {0}.
        /// </summary>
        public static string SALES_BYYEAR = @"SELECT MONTH( receiptdate ) AS monthnum , DATE_FORMAT( receiptdate, '%M' ) AS rptMonth, sum( CAST( REPLACE( totalprice, ',', '' ) AS decimal( 15, 2 ) ) ) AS rptTotal FROM invoiceinfo WHERE YEAR( receiptdate  ) = '{0}' GROUP BY MONTH( receiptdate ) ORDER BY (receiptdate )";

        /// <summary>
        /// Sums two sources with UNION ALL: items whose ID is a Wreath package, priced at the
        /// package's totalprice, and items whose ID starts with W. Each placeholder appears twice,
        /// and string.Format fills every occurrence.
        /// </summary>
        public static string WREATH_SALES_BYDATE = @"SELECT InvoiceDate AS rptDate, sum( CAST(REPLACE(price,',','') as decimal(15,2)) ) AS rptTotal FROM ((select ic.InvoiceDate, pi.totalprice AS price FROM itemcostinfo AS ic INNER JOIN packageinfo AS pi ON pi.PackageID=ic.itemid WHERE pi.itemtype='Wreath' AND (ic.InvoiceDate BETWEEN '{0}' AND '{1}')) UNION ALL (select InvoiceDate, price FROM itemcostinfo WHERE itemid like'W%' AND (InvoiceDate BETWEEN '{0}' AND '{1}'))) A GROUP BY InvoiceDate ORDER BY InvoiceDate";
        /// <summary>
        /// Has no GROUP BY, so each item line comes back with its own quantity, and totals per date
        /// are left to the reader of the result.
        /// </summary>
        public static string WREATH_COUNTS_BYDATE = @"SELECT MONTH(InvoiceDate) AS monthnum, DATE_FORMAT(InvoiceDate,'%d/%m/%Y') AS rptDate, quantity AS rptCount FROM ((select ic.InvoiceDate, pi.quantity FROM itemcostinfo AS ic INNER JOIN packageinfo AS pi ON pi.PackageID=ic.itemid WHERE pi.itemtype='Wreath' AND (ic.InvoiceDate BETWEEN '{0}' AND '{1}')) UNION ALL (select InvoiceDate, quantity FROM itemcostinfo WHERE itemid like'W%' AND (InvoiceDate BETWEEN '{0}' AND '{1}')) ) A ";

        /// <summary>
        /// Same shape as WREATH_COUNTS_BYDATE, selecting Casket packages and item IDs starting with
        /// C.
        /// </summary>
        public static string CASKET_COUNTS_BYDATE = @"SELECT MONTH(InvoiceDate) AS monthnum, DATE_FORMAT(InvoiceDate,'%d/%m/%Y') AS rptDate, quantity AS rptCount FROM ((select ic.InvoiceDate, pi.quantity FROM itemcostinfo AS ic INNER JOIN packageinfo AS pi ON pi.PackageID=ic.itemid WHERE pi.itemtype='Casket' AND (ic.InvoiceDate BETWEEN '{0}' AND '{1}')) UNION ALL (select InvoiceDate, quantity FROM itemcostinfo WHERE itemid like'C%' AND (InvoiceDate BETWEEN '{0}' AND '{1}')) ) A ";
        /// <summary>
        /// Counts only item lines whose ItemID matches a packagecostinfo PackageID, summing their
        /// comma-stripped prices per invoice date.
        /// </summary>
        public static string FUNERAL_PACKAGE_SALES_BYDATE = @"SELECT ic.InvoiceDate AS rptDate, sum( CAST(REPLACE(ic.price,',','') as decimal(15,2)) ) AS rptTotal  FROM itemcostinfo AS ic INNER JOIN packagecostinfo AS pci ON pci.PackageID=ic.ItemID  WHERE (InvoiceDate BETWEEN '{0}' AND '{1}') GROUP BY InvoiceDate ORDER BY InvoiceDate";

        /// <summary>
        /// Selects the colors flagField applies: Flagged is red with text selected, Entry and
        /// TextChange are light green, Clear is the window color, and Disabled and ReadOnly are
        /// gray with black text; only Disabled also disables the control.
        /// </summary>
        public enum FieldFlag { Flagged, Entry, Disabled, ReadOnly, TextChange, Clear };
        /// <summary>
        /// Returns the menu object names (ismenu 'Y') granted to the group of user {0}.
        /// </summary>
        public static string GET_USER_MENUS = @"select ai.name from userinfo AS ui INNER JOIN groupobjectinfo AS goi ON ui.grpid=goi.grpid INNER JOIN appobjectsinfo AS ai ON ai.description=goi.ObjectName WHERE goi.ismenu='Y' AND ui.username='{0}'";
        /// <summary>
        /// Returns the non-menu objects with their access letters for user {0}; getFormAcess reads
        /// such rows through the keys "name" and "grpformaccess".
        /// </summary>
        public static string GET_USER_FORMS = @"SELECT ai.name, goi.grpformaccess FROM userinfo AS ui INNER JOIN groupobjectinfo AS goi ON ui.grpid = goi.grpid INNER JOIN appobjectsinfo AS ai ON ai.description = goi.ObjectName WHERE goi.ismenu = 'N' AND ui.username = '{0}' ";

        /// <summary>
        /// Follows the file dialog Filter format of alternating description and pattern; the last
        /// entry uses *.*, so it lists every file, not only images.
        /// </summary>
        public static string IMG_FILTER_LIST = "JPEG/JPG|*.jpg|BMP|*.bmp|PNG - Portable Network Graphics|*.png|" +
                                                    "TIF - Tagged Image Format|*.tif|" +
                                                    "Compuserve GIF|*.gif|" +
                                                    "All Image Files|*.*";
        #endregion

        #region "Funeral Program Methods"
            

        /// <summary>
        /// Reads appSettings on each access and gives "" rather than null when the key is missing.
        /// </summary>
        public static string VEHICLE_IMG_PATH
        {
            get
            {
                return (ConfigurationManager.AppSettings["vehiclepath"] == null ? "" : ConfigurationManager.AppSettings["vehiclepath"]);
            }
        }

        /// <summary>
        /// Same pattern as VEHICLE_IMG_PATH for the "bodypath" key.
        /// </summary>
        public static string BODY_IMG_PATH
        {
            get
            {
                return (ConfigurationManager.AppSettings["bodypath"] == null ? "" : ConfigurationManager.AppSettings["bodypath"]);
            }
        }

        //Converts a System.Drawing.Image to a byte array
        public static byte[] ImageToBytes(Image image)
        {
            // Saves as BMP whatever the source format was, so the returned bytes are always a BMP
            // file.
            MemoryStream ms = new MemoryStream();
            image.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
            byte[] blobbyImg = ms.ToArray();
            return blobbyImg;
        }

        //converts a byte array to a System.Drawing.Bitmap
        public static Bitmap ByteToImage(byte[] blob)
        {
            // A null blob throws at blob.Length, and bytes that are not an image make the Bitmap
            // constructor throw.
            MemoryStream mStream = new MemoryStream();
            mStream.Write(blob, 0, blob.Length);
            Bitmap bm = new Bitmap(mStream, false);
            Bitmap copy = new Bitmap(bm); //copied: a bitmap read from a stream needs that stream for as long as it is used
            // Once the copy exists, the first bitmap and the stream can be released; the copy no
            // longer depends on either.
            bm.Dispose();
            mStream.Dispose();
            return copy;
        }

        /// <summary>
        /// Matches on Name only, so any open form with the same Name counts as loaded even if it is
        /// another instance; an empty array gives false.
        /// </summary>
        public static bool isChildFormLoaded(Form childFrm, Form[] mdiParent)
        {
            foreach (Form frm in mdiParent)
            {
                if (childFrm.Name == frm.Name)
                {
                    return (true);
                }

            }
            return (false);
        }

        /// <summary>
        /// Reads payments and the invoice for invID and returns the invoice total minus each
        /// payment amount, formatted with grouping and two decimals. For example, a total of "1500"
        /// with payments 500 and 250 gives "750.00". Overpayment gives a negative string such as
        /// "-100.00". "NA" is returned when no invoice row exists.
        /// </summary>
        public static string getAccountBal(string invID)
        {
            Hashtable invDetails = new Hashtable();
            Hashtable paydetails = new Hashtable();

            MSSQLDBQuery DBQuery = new MSSQLDBQuery();
            // Both tables are read as Hashtables keyed by row index 0, 1, 2 and so on; the [0]
            // lookup and the loop below depend on that layout.
            DBQuery.readDBTable("paymentinfo", ref paydetails, "invid", invID);
            DBQuery.readDBTable("invoiceinfo", ref invDetails, "invid", invID);

            if (invDetails.Count == 0) { return "NA"; }
            // Only the first invoice row is used, through the lowercase key "totalprice".
            string totPriceStr = ((Hashtable)invDetails[0])["totalprice"].ToString().Trim();
            decimal payment=0;
            decimal accBal = Convert.ToDecimal(totPriceStr);

            for (int i = 0; i < paydetails.Count; i++)
            {
                Hashtable pitem = (Hashtable)paydetails[i];
                payment = Convert.ToDecimal(pitem["amount"].ToString());
                accBal = accBal - payment;
            }

            return(accBal.ToString("#,0.00"));
        }

        /// <summary>
        /// Making the picture box the label's parent makes Location relative to the picture box and
        /// draws the label over the image.
        /// </summary>
        public static void dsiplayNoImageAvailableLabel(ref Label nia, ref PictureBox pic, int textSz)
        {
            //add a label on top of the picturebox 
            nia.Parent = pic;
            nia.ForeColor = Color.FromKnownColor(KnownColor.Navy);
            nia.Text = "No Image Available!!!";
            nia.Font = new Font("Book Antiqua", textSz);
            nia.AutoSize = true;
            //centre the label within the picturebox
            nia.Location = new Point(pic.Width / 2 - nia.Width / 2, pic.Height / 2 - nia.Height / 2);
            nia.Visible = true;
        }

        /// <summary>
        /// Each call creates its own ToolTip, shown after 250 ms for up to 5 seconds, and
        /// ShowAlways shows it even when the form is inactive.
        /// </summary>
        public static void showToolTip(Control c, string txt, bool isBaloon=true)
        {
            ToolTip t = new ToolTip();
            t.IsBalloon = isBaloon;
            t.AutoPopDelay = 5000;
            t.InitialDelay = 250;
            t.UseFading = true;
            t.ShowAlways = true;
            t.SetToolTip(c, txt);
            // Disposes the ToolTip along with the control, since nothing else keeps a reference to
            // it.
            c.Disposed += delegate { t.Dispose(); };
        }

        /// <summary>
        /// Creates the destination folder if needed, copies the file under its own name,
        /// overwriting any file of that name, and returns the new full path; "pics\a.jpg" copied to
        /// "store" gives "store\a.jpg".
        /// </summary>
        public static string copyImge(string imgFullPath, string destPath)
        {
            if (!Directory.Exists(destPath)) { Directory.CreateDirectory(destPath); }
            FileInfo f1 = new FileInfo(imgFullPath);
            destPath = Path.Combine(destPath, f1.Name);
            File.Copy(imgFullPath, destPath, true);
            return(destPath);
        }

        /// <summary>
        /// Toggles separators: backslashes become semicolons, otherwise semicolons become
        /// backslashes, so "pics\a.jpg" and "pics;a.jpg" convert into each other. A path holding
        /// both has only its backslashes changed, and one holding neither comes back unchanged.
        /// </summary>
        public static string reformatImagePath(string picpath)
        {
            if (picpath.Contains("\\"))
            {
                picpath = picpath.Replace("\\", ";");
            }
            else if (picpath.Contains(";"))
            {
                picpath = picpath.Replace(";", "\\");
            }

            return(picpath);
        }
        #endregion

        /// <summary>
        /// Defaults to Flagged when no flag is given, and any exception from setting the properties
        /// is passed on to the caller.
        /// </summary>
        public static void flagField(Control comp, FieldFlag setflag = DrareDor.Utilities.FieldFlag.Flagged)
        {
            //red, green, white, gray, 
            try
            {
                if (setflag == DrareDor.Utilities.FieldFlag.Flagged)
                {
                    comp.BackColor = Color.Red;
                    // MaskedTextBox does not derive from TextBox, so each type needs its own
                    // check; selecting the text lets the user type straight over a flagged value.
                    if (comp is TextBox) { ((TextBox)comp).SelectAll(); }
                    if (comp is MaskedTextBox) { ((MaskedTextBox)comp).SelectAll(); }
                }
                else if (setflag == DrareDor.Utilities.FieldFlag.Entry)
                {
                    Color cl = Color.FromKnownColor(KnownColor.LightGreen);
                    comp.BackColor = cl;
                }
                else if (setflag == DrareDor.Utilities.FieldFlag.TextChange)
                {
                    Color cl = Color.FromKnownColor(KnownColor.LightGreen);
                    comp.BackColor = cl;
                }
                else if (setflag == DrareDor.Utilities.FieldFlag.Clear)
                {
                    Color cl = Color.FromKnownColor(KnownColor.Window);
                    comp.BackColor = cl;
                }
                else if (setflag == DrareDor.Utilities.FieldFlag.Disabled)
                {
                    Color cl = Color.FromKnownColor(KnownColor.Control);
                    comp.BackColor = cl;
                    // Only Disabled turns Enabled off; ReadOnly below changes colors only and
                    // leaves the control editable.
                    comp.Enabled = false;
                    comp.ForeColor = Color.Black;
                }
                else if (setflag == DrareDor.Utilities.FieldFlag.ReadOnly)
                {
                    Color cl = Color.FromKnownColor(KnownColor.Control);
                    comp.BackColor = cl;
                    comp.ForeColor = Color.Black;
                }
            }
            catch (Exception ex) { throw ex; }
        }

        public static void comp_Enter(object sender, EventArgs e)
        {
            // Entering a red field keeps it red, so the error mark survives tabbing into it.
            if (((Control)sender).BackColor == Color.Red) return;
            FieldFlag change = DrareDor.Utilities.FieldFlag.Entry;
            flagField((Control)sender, change);
        }

        /// <summary>
        /// Sets light green on every text change, even over red, so typing into a flagged field
        /// clears the mark.
        /// </summary>
        public static void comp_TextChanged(object sender, EventArgs e)
        {
            FieldFlag change = DrareDor.Utilities.FieldFlag.TextChange;
            flagField((Control)sender, change);
        }

        /// <summary>
        /// Unlike comp_Enter, this makes a red field green on click.
        /// </summary>
        public static void comp_MouseClick(object sender, MouseEventArgs e)
        {
            FieldFlag change = DrareDor.Utilities.FieldFlag.Entry;
            flagField((Control)sender, change);
        }

        /// <summary>
        /// Restores the window color when focus leaves, ending the green highlight set on entry or
        /// typing.
        /// </summary>
        public static void comp_Leave(object sender, EventArgs e)
        {
            FieldFlag change = DrareDor.Utilities.FieldFlag.Clear;
            flagField((Control)sender, change);

            // Matches the exact runtime type name, so a subclass of TextBox or MaskedTextBox
            // leaves isRO false.
            string txt = ((Control)sender).GetType().Name;

            bool isRO = false;
            switch (txt)
            {
                case "TextBox":
                    isRO = ((TextBox)sender).ReadOnly;
                    break;
                case "MaskedTextBox":
                    isRO = ((MaskedTextBox)sender).ReadOnly;
                    break;
            }

            if (isRO)
            {
                flagField((Control)sender, change);
            }
        }

        #region "General"
        /// <summary>
        /// Strips dashes and parentheses and, for the long masks, pads 7 to 9 digits with leading
        /// spaces to 10 characters, so the mask's optional area code slots stay blank; "1234567"
        /// becomes "   1234567". Eight or nine digits are padded too, but with a warning in err.
        /// Ten digits under the short mask lose their first three. Other lengths pass through
        /// unchanged.
        /// </summary>
        public static string phoneNumberPadding(string phoneNum, string mask, out string err)
        {
            err = "";
            // Spaces inside the number are kept here, unlike validatePhoneNum, so "123 4567"
            // counts as 8 characters.
            phoneNum = phoneNum.Trim().Replace("-", "").Replace("(","").Replace(")","");

            if (phoneNum.Length == 7)
            {
                if (mask == "(999) 000-0000" || mask == "999 000-0000")
                {
                    phoneNum = "   " + phoneNum;
                }
            }
            else if (phoneNum.Length == 8)
            {
                if (mask == "(999) 000-0000" || mask == "999 000-0000")
                {
                    phoneNum = "  " +phoneNum;
                    err = "Phone number has 8 digits. Do you want to recheck...";
                }
            }
            else if (phoneNum.Length == 9)
            {
                if (mask == "(999) 000-0000" || mask == "999 000-0000")
                {
                    phoneNum = " " + phoneNum;
                    err = "Phone number has 9 digits. Do you want to recheck...";
                }
            }
            else if (phoneNum.Length == 10)
            {
                if (mask == "000-0000")
                {
                    phoneNum = phoneNum.Remove(0, 3);
                }
            }

            // An empty number gives no warning; any 1 to 6 characters do, whatever the mask.
            if (phoneNum.Length < 7 && (phoneNum.Length != 0))
            {
                err = "Phone number is less than 7 digits. Do you want to re-enter...";
            }

            return (phoneNum);
        }

        /// <summary>
        /// Removes existing line breaks first, so running it again on its own output changes
        /// nothing, then breaks after each comma: "A, B" becomes "A," then a new line, then " B".
        /// </summary>
        public static string parseAddress(string addr)
        {
            addr = addr.Replace(Environment.NewLine, "");
            addr = addr.Replace(",", "," + Environment.NewLine);
            return(addr);
        }

        /// <summary>
        /// Runs the checks in order, and the first failure sets err and returns false; a null
        /// address throws at the first call on it.
        /// </summary>
        public static bool validateEmailAddr(string eAddr, out string err)
        {
            //ensure Email string does not start or end with a . or an @ Sign
            err = "";
            if (eAddr.StartsWith(".") || eAddr.StartsWith("@") || eAddr.EndsWith(".") || eAddr.EndsWith("@"))
            {
                err = "Error: Email Address cannot start or end with a dot(.) or a At(@) character.";
                return false;
            }


            //ensure there is an At sign (@)
            if (eAddr.IndexOf("@") == -1)
            {
                err = "Error: Email Address must have an At(@) character.";
                return false;
            }

            //ensure no of dot (.) comes before At sign (@)
            if (eAddr.LastIndexOf(".") < eAddr.IndexOf("@"))
            {
                err = "Error: In the Email Address, the dot(.) cannot precede the At(@) character.";
                return false;
            }

            //ensure sub domain not empty  
            if (eAddr.IndexOf("@") + 1 == eAddr.IndexOf(".", eAddr.IndexOf("@")))
            {
                err = "Error: Email Address doesnot have a sub-domain entered.";
                return false;
            }

            //ensure no spaces
            if (eAddr.IndexOf(" ") > -1)
            {
                err = "Error: Email Address cannot have spaces.";
                return false;
            }

            return (true);
        }
        
        /// <summary>
        /// Checks length only after stripping dashes, parentheses and spaces; exactly 7 or 10
        /// characters pass.
        /// </summary>
        public static bool validatePhoneNum(string phoneNum, out string err)
        {
            err = "";
            phoneNum = phoneNum.Trim().Replace("-", "").Replace("(", "").Replace(")", "").Replace(" ", "");

            if (phoneNum.Length != 7 && phoneNum.Length != 10)
            {
                err = "Error: Invalid phone number.";
                return (false);
            }
            return (true);
        }

        /// <summary>
        /// Only the first two letters of format matter: "dd" reads day then month, and "mm" reads
        /// month then day. Any other format leaves day and month at 0, which the DateTime check
        /// then rejects.
        /// </summary>
        public static bool validateDate(string dateStr, string format = "dd/mm/yyyy")
        {
            //dd / mm / yyyy
            format = format.ToLower().Trim();
            // With no slash both indexes are -1, and with one they are equal, so fewer than two
            // slashes fails early; this also keeps partStrs[2] in range below.
            if (dateStr.IndexOf("/") == dateStr.LastIndexOf("/")) { return (false); }

            string[] partStrs;
            partStrs = dateStr.Split(new char[] { '/' });

            //ensure every part of the date is numeric
            foreach (string str in partStrs)
            {
                try
                {
                    // An empty or non-numeric part throws here and the date is rejected, so
                    // "12//2020" fails; parts after the third are checked but otherwise ignored.
                    Convert.ToInt32(str.Trim());
                }
                catch
                {
                    return (false);
                }
            }
            
            int d=0, m=0, y=0;
            if (format.StartsWith("dd"))
            {
                //dd / mm / yyyy
                d = Convert.ToInt32(partStrs[0].Trim());
                m = Convert.ToInt32(partStrs[1].Trim());
            }
            else if(format.StartsWith("mm"))
            {
                //mm / dd / yyyy
                m = Convert.ToInt32(partStrs[0].Trim());
                d = Convert.ToInt32(partStrs[1].Trim());
            }

            y = Convert.ToInt32(partStrs[2].Trim());

            try
            {
                // The constructor throws for impossible dates such as day 31 with month 4, or
                // February 29 in a non-leap year, which turns those into false.
                DateTime dt = new DateTime(y, m, d);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Parses without any checks, so input should pass validateDate first; fewer than three
        /// parts throw IndexOutOfRangeException and impossible dates throw from the DateTime
        /// constructor.
        /// </summary>
        public static DateTime parseDate(string dateStr, string format = "dd/mm/yyyy")
        {
            format = format.ToLower().Trim();
        
            string[] partStrs;
            partStrs = dateStr.Split(new char[] { '/' });

            int d = 0, m = 0, y = 0;
            if (format.StartsWith("dd"))
            {
                //dd / mm / yyyy
                d = Convert.ToInt32(partStrs[0].Trim());
                m = Convert.ToInt32(partStrs[1].Trim());
            }
            else if (format.StartsWith("mm"))
            {
                //mm / dd / yyyy
                m = Convert.ToInt32(partStrs[0].Trim());
                d = Convert.ToInt32(partStrs[1].Trim());
            }

            y = Convert.ToInt32(partStrs[2].Trim());
            DateTime newDate = new DateTime(y, m, d);
            return (newDate);
        }

        /// <summary>
        /// Clears children first, then the control itself. The empty catch at each level keeps a
        /// failure in one child from stopping its siblings. Blanking Text raises TextChanged
        /// wherever the text changes, so fields wired by setControlStyle turn light green.
        /// </summary>
        public static void clearFormFields(Control comp)
        {
            try
            {
                if (comp.HasChildren)
                {
                    foreach (Control c in comp.Controls)
                    {
                        clearFormFields(c);
                    }
                }

                if (comp is TextBox)
                {
                    ((TextBox)comp).Text = "";
                }

                if (comp is MaskedTextBox)
                {
                    ((MaskedTextBox)comp).Text = "";
                }

                if (comp is ComboBox)
                {
                    ((ComboBox)comp).Text = "";
                    ((ComboBox)comp).SelectedIndex = -1;
                }

                // Resets to today at midnight, since a DateTimePicker has no empty value.
                if (comp is DateTimePicker)
                {
                    ((DateTimePicker)comp).Value = DateTime.Now.Date;
                }

                if (comp is ListView)
                {
                    ((ListView)comp).Items.Clear();
                }

                if (comp is PictureBox)
                {
                    ((PictureBox)comp).Image = null;
                    ((PictureBox)comp).ImageLocation = null;
                }
            }
            catch { }
        }

        /// <summary>
        /// Leaves returnVal holding the last non-empty value found, children before parent, or
        /// unchanged when all are empty, so callers should preset it and compare afterwards.
        /// DateTimePicker and PictureBox are not looked at.
        /// </summary>
        public static void checkFormFields(Control comp, ref string returnVal)
        {
            try
            {
                if (comp.HasChildren)
                {
                    foreach (Control c in comp.Controls)
                    {
                        checkFormFields(c, ref returnVal);
                    }
                }

                if (comp is TextBox)
                {
                    if (((TextBox)comp).Text.Trim() != "")
                    {
                        returnVal = ((TextBox)comp).Text.Trim();
                    }
                }

                if (comp is MaskedTextBox)
                {
                    if (((MaskedTextBox)comp).Text.Trim() != "")
                    {
                        returnVal = ((MaskedTextBox)comp).Text.Trim();
                    }
                }

                if (comp is ComboBox)
                {
                    if (((ComboBox)comp).Text.Trim() != "")
                    {
                        returnVal = ((ComboBox)comp).Text.Trim();
                    }
                }

                if (comp is ListView)
                {
                    if (((ListView)comp).Items.Count > 0)
                    {
                        // A ListView reports this fixed text rather than an item value.
                        returnVal = "Listview Values";
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// KeyPress handler that keeps amount fields to digits, one dot and at most two decimals;
        /// setting Handled drops the key.
        /// </summary>
        public static void amountFormatting(object sender, KeyPressEventArgs e)
        {
            //for keyChar 8, if backcolor red, then clear everything, else do nothing
            if (sender is MaskedTextBox)
            {
                // Backspace on a red MaskedTextBox wipes the whole text and then runs the checks
                // below; on any other color it returns at once, so the key goes through.
                if (e.KeyChar == 8)
                {
                    if ( (sender as MaskedTextBox).BackColor == Color.Red )
                    {
                        (sender as MaskedTextBox).Text = "";
                    }
                    else if ((sender as MaskedTextBox).BackColor != Color.Red )
                    {
                        return;
                    }
                }   // key char 8 is backspace
                
                // Once two digits follow the dot, every later key except a red-field backspace is
                // dropped, digits typed before the dot included, because the caret position is not
                // checked; "12.34" then '5' is dropped.
                if ((sender as MaskedTextBox).Text.IndexOf('.') > -1)
                {
                    String dcpos = (sender as MaskedTextBox).Text;
                    dcpos = dcpos.Substring((sender as MaskedTextBox).Text.IndexOf('.') + 1);
                    //finds the part after .
                    if (dcpos.Length == 2)//already has 2 decimal places
                    {
                        e.Handled = true;
                    }
                }

                //reject invalid characters
                if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    e.Handled = true;
                }

                //only allow one decimal point
                if (e.KeyChar == '.'
                    && (sender as MaskedTextBox).Text.IndexOf('.') > -1)
                {
                    e.Handled = true;
                    return;
                }
            }
            else if (sender is TextBox)
            {
                // In a TextBox, backspace skips every check, so it always works, even at two
                // decimals.
                if (e.KeyChar == 8) { return; }   // key char 8 is backspace
                if ((sender as TextBox).Text.IndexOf('.') > -1)
                {
                    String dcpos = (sender as TextBox).Text;
                    dcpos = dcpos.Substring((sender as TextBox).Text.IndexOf('.') + 1);
                    //finds the part after .
                    if (dcpos.Length == 2)//already has 2 decimal places
                    {
                        e.Handled = true;
                    }
                }

                //reject invalid characters
                if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    e.Handled = true;
                }

                //only allow one decimal point
                if (e.KeyChar == '.'
                    && (sender as TextBox).Text.IndexOf('.') > -1)
                {
                    e.Handled = true;
                }
            }

        }

        /// <summary>
        /// Reverses UTF-16 code units one by one, so "abc" becomes "cba".
        /// </summary>
        public static string reverseStr(string str)
        {
            char[] arr = str.ToCharArray();
            Array.Reverse(arr);
            return (new string(arr));
        }

        /// <summary>
        /// Styles comp and then its children recursively, and wires event handlers as it goes. Each
        /// call adds the handlers again, so calling it twice on the same controls makes each one
        /// fire twice. An exception is shown in a message box and skips the rest of that control,
        /// children included, while the caller's loop goes on with its siblings.
        /// </summary>
        public static void setControlStyle(Control comp, Form f)
        {
            try
            {
                bool skipper = false;
                if (comp is Label && ((Label)comp).Text.ToUpper() == "PAID IN FULL")
                {
                    skipper = true;
                }

                //set the font of individual labels
                if (!skipper)
                {
                    // Sets the default font first, so the type-specific fonts below override it; a
                    // "PAID IN FULL" label keeps its own font.
                    comp.Font = new Font("Tahoma", 8, FontStyle.Bold);
                }

                if (comp is TreeView)
                {
                    comp.Font = new Font("Tahoma", 12, FontStyle.Regular);
                }

                //set the border of the form to fixed
                if (comp is Form)
                {
                    ((Form)comp).FormBorderStyle = FormBorderStyle.FixedToolWindow;
                }

                //if comp is Label named labelhdr, it is a header label
                if (comp is Label && comp.Name.ToLower() == "labelhdr")
                {
                    Font bodyFt = new Font("Arial", 11, FontStyle.Bold);
                    ((Label)comp).Font = bodyFt;
                }

                //if the comp is textbox
                if (comp is TextBox)
                {
                    ((TextBox)comp).BorderStyle = BorderStyle.FixedSingle;
                    Font bodyFt = new Font("Arial", 9, FontStyle.Regular);
                    ((TextBox)comp).Font = bodyFt;
                    comp.Enter += new EventHandler(comp_Enter);
                    comp.Leave += new EventHandler(comp_Leave);
                    comp.MouseClick += new MouseEventHandler(comp_MouseClick);
                    comp.TextChanged += new EventHandler(comp_TextChanged);
                }

                //if the comp is listview
                if (comp is ListView)
                {
                    ((ListView)comp).BorderStyle = BorderStyle.FixedSingle;
                    Font bodyFt = new Font("Arial", 9, FontStyle.Regular);
                    ((ListView)comp).Font = bodyFt;
                }

                //if the comp is maskedTextBox
                if (comp is MaskedTextBox)
                {
                    Font bodyFt = new Font("Arial", 9, FontStyle.Regular);
                    ((MaskedTextBox)comp).Font = bodyFt; //setting the font
                    ((MaskedTextBox)comp).BorderStyle = BorderStyle.FixedSingle; //setting the border
                    ((MaskedTextBox)comp).TextMaskFormat = MaskFormat.ExcludePromptAndLiterals; //text will exclude prompt and literals
                    ((MaskedTextBox)comp).HidePromptOnLeave = true; //hiding the prompt
                    ((MaskedTextBox)comp).CutCopyMaskFormat = MaskFormat.ExcludePromptAndLiterals; //setting for functionality for cut-copy

                    // Turns the parenthesized phone mask into the plain one, so the check below
                    // covers both.
                    if (((MaskedTextBox)comp).Mask == "(999) 000-0000")
                    {
                        ((MaskedTextBox)comp).Mask = "999 000-0000";
                    }

                    // Phone fields get the mask-switching Enter and Leave handlers; lines below
                    // add comp_MouseClick and comp_TextChanged again, so those run twice on these
                    // fields with the same result.
                    if (((MaskedTextBox)comp).Mask == "999 000-0000")
                    {
                        ((MaskedTextBox)comp).Leave += new EventHandler(maskedTextBox_Leave);
                        ((MaskedTextBox)comp).Enter += new EventHandler(maskedTextBox_Enter);
                        ((MaskedTextBox)comp).MouseClick += new MouseEventHandler(comp_MouseClick);
                        ((MaskedTextBox)comp).TextChanged += new EventHandler(comp_TextChanged);
                    }

                    comp.Enter += new EventHandler(comp_Enter);
                    comp.Leave += new EventHandler(comp_Leave);
                    comp.MouseClick += new MouseEventHandler(comp_MouseClick);
                    comp.TextChanged += new EventHandler(comp_TextChanged);
                }

                //if the comp is combobox
                if (comp is ComboBox)
                {
                    Font bodyFt = new Font("Arial", 9, FontStyle.Regular);
                    ((ComboBox)comp).Font = bodyFt;
                    ((ComboBox)comp).FlatStyle = FlatStyle.Popup;
                    comp.Enter += new EventHandler(comp_Enter);
                    comp.Leave += new EventHandler(comp_Leave);
                    comp.MouseClick += new MouseEventHandler(comp_MouseClick);
                    comp.TextChanged += new EventHandler(comp_TextChanged);
                }

                //if the comp is button
                if (comp is Button)
                {
                    ((Button)comp).FlatStyle = FlatStyle.Flat;
                
                    ((Button)comp).BackColor = Color.LightGray;
                    ((Button)comp).ForeColor = Color.MidnightBlue;

                    // Renames the button so closeForm can find it by name; Controls.Find returns
                    // the first "closebtn" in the form, and that is the button that gets the click
                    // handler.
                    if (comp.Text.ToUpper() == "CLOSE")
                    {
                        comp.Name = "closebtn";
                        closeForm(f);
                    }
                }

                //if the comp is groupbox
                if (comp is GroupBox)
                {
                    ((GroupBox)comp).FlatStyle = FlatStyle.Flat;
                }

                //if the comp is checkbox
                if (comp is CheckBox)
                {
                    ((CheckBox)comp).FlatStyle = FlatStyle.Flat;
                }

                if (comp is CheckedListBox)
                {
                    ((CheckedListBox)comp).BorderStyle = BorderStyle.FixedSingle;
                    comp.Enter += new EventHandler(comp_Enter);
                    comp.Leave += new EventHandler(comp_Leave);
                    comp.MouseClick += new MouseEventHandler(comp_MouseClick);
                    comp.TextChanged += new EventHandler(comp_TextChanged);
                }

                //if it has children
                if (comp.HasChildren)
                {
                    foreach (Control c in comp.Controls)
                    {
                        setControlStyle(c, f);
                    }
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// On leaving a phone field, chooses the long mask for more than 7 characters and the short
        /// one otherwise, then pads the text for that mask. Seven digits stay as they are under
        /// "000-0000". Ten stay as they are under "999 000-0000". Eight become "  " plus the
        /// digits, with a warning.
        /// </summary>
        private static void maskedTextBox_Leave(object sender, EventArgs e)
        {
            string err = "";
            MaskedTextBox mtxt = sender as MaskedTextBox;
            string phoneNum = mtxt.Text; //read before the mask is set: setting it drops the text under Mono
            if (phoneNum.Trim().Length > 7) //8 and 9 digits take the long mask too, so padding warns of them
            {
                ((MaskedTextBox)sender).Mask = "999 000-0000";
            }
            else
            {
                ((MaskedTextBox)sender).Mask = "000-0000";
            }

            mtxt.Text = phoneNumberPadding(phoneNum, mtxt.Mask, out err);

            if (err.Trim() != "")
            {
                // Answering Yes refocuses the field with its text selected for retyping; No keeps
                // the padded value.
                if (DialogResult.Yes == MessageBox.Show(err, "Warning...", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    err = "";
                    mtxt.Focus();
                    mtxt.SelectAll();
                }
            
            }
                
        }
        
        /// <summary>
        /// Removes the mask while the user edits, so the field holds plain digits;
        /// maskedTextBox_Leave sets a mask again when focus goes.
        /// </summary>
        private static void maskedTextBox_Enter(object sender, EventArgs e)
        {
            string phoneNum = new string(((MaskedTextBox)sender).Text.Where(char.IsDigit).ToArray()); //Mono keeps the mask's prompts as text once the mask is gone
            ((MaskedTextBox)sender).Focus();
            ((MaskedTextBox)sender).Mask = "";
            ((MaskedTextBox)sender).Text = phoneNum;

            // An empty field just places the caret at the start; otherwise all the text is
            // selected for overtyping.
            if (((MaskedTextBox)sender).Text.Trim() == "")
            {
                ((MaskedTextBox)sender).SelectionStart = 0;
                return;
            }
            else
            {
                ((MaskedTextBox)sender).SelectAll();
                ((MaskedTextBox)sender).Focus();
                ((MaskedTextBox)sender).SelectAll();
            }
        }

        /// <summary>
        /// Searches the form's whole control tree for "closebtn" and hooks closeButton to its Click
        /// event; no match, or a sender that is not a form, throws and is ignored here.
        /// </summary>
        private static void closeForm(object sender)
        {
            try
            {
                ((Form)sender).Controls.Find("closebtn", true)[0].Click += new EventHandler(closeButton);
            }
            catch { }
        }

        /// <summary>
        /// Removes the form's title from arrChildForms before closing, so the list stays in step
        /// with the open forms.
        /// </summary>
        private static void closeButton(object sender, EventArgs e)
        {
            Form f = ((Button)sender).FindForm();

            arrChildForms.Remove(f.Text);
            f.Close();
        }
        #endregion

      
        #region "Decimal Amount Formating"

        /// <summary>
        /// Returns the input unchanged when it does not parse; otherwise "1234.5" gives "1,234.50",
        /// using the current culture's separators.
        /// </summary>
        public static string getDecimalCommaFormat(string amount)
        {
            decimal decAmt = 0;

            try
            {
                decAmt = Convert.ToDecimal(amount);
            }
            catch
            {
                return amount;
            }

            return (decAmt.ToString("#,0.00"));
        }

        public static string getDecimalCommaFormat(decimal amount)
        {
            return (amount.ToString("#,0.00"));
        }

        /// <summary>
        /// Always shows two decimals and no grouping, so 1234.5 gives "1234.50" and 0 gives "0.00".
        /// </summary>
        public static string getDecimalFormat(decimal amount)
        {
            return(amount.ToString("#0.00"));
        }

        /// <summary>
        /// Input with grouping parses and comes out without it: "1,234.5" gives "1234.50";
        /// unparseable text comes back unchanged.
        /// </summary>
        public static string getDecimalFormat(string amount)
        {
            decimal decAmt = 0;

            try
            {
                decAmt = Convert.ToDecimal(amount);
            }
            catch
            {
                return amount;
            }

            return (decAmt.ToString("#0.00"));
        }

        
        #endregion

        #region "Password"
        /// <summary>
        /// Hashes both arguments, so storedPWord must be plain text rather than a stored hash, and
        /// the result is true only when the two hashes match byte for byte. The null and length
        /// test cannot fail for MD5, which always yields 16 bytes. A null argument throws in the
        /// hashing step.
        /// </summary>
        public static bool CompareHashedPasswords(String newPWord, String storedPWord)
        {
            byte[] hashedNewPWord = null;
            byte[] hashedStoredPwWord = null;

            getHashedPassword(newPWord, ref hashedNewPWord);
            getHashedPassword(storedPWord, ref hashedStoredPwWord);

            // if the arrays are different lengths or null - return false

            if ((hashedNewPWord == null) || (hashedStoredPwWord == null) || (hashedNewPWord.Length != hashedStoredPwWord.Length))
            { return false;}

            // traverse through the hashedNewPWord array checking 
            // if hashedStoredPwWord[i] equals hashedNewPWord[i]
            // if not return false
            for (int i = 0; i < hashedNewPWord.Length; i++)
            {
                if (hashedStoredPwWord[i] != hashedNewPWord[i])
                { return false; }
            }

            // otherwise return true

            return true;
        }

        //Retreives a hash for the Password
        public static string getHashedPassword(string pword)
        {
            // Hashes the UTF-16 bytes of pword with MD5, then decodes them as ASCII, which turns
            // any byte of 128 or more into '?', so this string cannot be turned back into the byte
            // array that the private overload returns.
            HashAlgorithm algorithm = HashAlgorithm.Create("MD5");
            byte[] pwd = Encoding.Unicode.GetBytes(pword);
            byte[] result = algorithm.ComputeHash(pwd);
            string hashedPW = System.Text.Encoding.ASCII.GetString(result);
            return (hashedPW);
        }

        /// <summary>
        /// Hands back the raw 16-byte MD5 of the UTF-16 text through the ref parameter.
        /// </summary>
        private static void getHashedPassword(string pword, ref byte[] hashedPassword)
        {
            HashAlgorithm algorithm = HashAlgorithm.Create("MD5");
            byte[] pwd = Encoding.Unicode.GetBytes(pword);
            hashedPassword = algorithm.ComputeHash(pwd);
        }
        #endregion

        #region "User Forms Access"

        /// <summary>
        /// Lowercases and trims the name, adds ".cs" when it is missing anywhere in the name, and
        /// returns the uppercase access letters of the first row with that name, or "" if none
        /// matches; "Form1" is looked up as "form1.cs".
        /// </summary>
        public static string getFormAcess(string FormName, Hashtable formAcces)
        {
            //query for the type of access the user has a
            string access = "";
            
            //check if the form name contains a trailing ".cs" extension
            if (FormName.ToLower().Trim().IndexOf(".cs") == -1) { FormName += ".cs"; }
            FormName = FormName.ToLower().Trim();

            for (int i = 0; i < formAcces.Count; i++)
            {
                Hashtable tblitem = (Hashtable)formAcces[i];
                string chkthisform = tblitem["name"].ToString().ToLower().Trim();

                if (chkthisform == FormName)
                {
                    access = tblitem["grpformaccess"].ToString().Trim().ToUpper();
                    break;
                }
            }

            return(access);
        }

        /// <summary>
        /// Reads the letters as follows: V shows the form, A enables Add, E enables Save, Edit and
        /// Update, and D enables Delete. "VE" shows the form with Add and Delete disabled, and ""
        /// hides it with all those buttons disabled.
        /// </summary>
        public static void setFormAccess(Form f, string access)
        {
            //view => disable
            //add => do not alow add, disable add,
            //edit => do not allow, disable "edit", "save"
            //delete => do not allow, disable

            access = access.Trim().ToUpper();
            //iterate for the tool strip, button and control to be affected
            setButtonStatus(f, access);

            if (access.ToUpper().IndexOf("V") > -1)
            {
                f.Visible = true;
            }
            else
            {
                f.Visible = false;
            }

        }

        /// <summary>
        /// Walks the whole control tree, matching buttons by their exact text in uppercase; each
        /// matched button is disabled first and re-enabled only when its letter is present.
        /// </summary>
        private static void setButtonStatus(Control comp, string status)
        {
            if (comp is Button)
            {
                if (((Button)comp).Text.ToUpper() == "ADD")
                {
                    ((Button)comp).Enabled = false;

                    if (status.IndexOf("A") > -1)
                    {
                        ((Button)comp).Enabled = true;
                    }
                }

                if (((Button)comp).Text.ToUpper() == "SAVE" ||
                    ((Button)comp).Text.ToUpper() == "EDIT" ||
                    ((Button)comp).Text.ToUpper() == "UPDATE" )
                {
                    ((Button)comp).Enabled = false;

                    if (status.IndexOf("E") > -1)
                    {
                        ((Button)comp).Enabled = true;
                    }
                }

                if (((Button)comp).Text.ToUpper() == "DELETE")
                {
                    ((Button)comp).Enabled = false;

                    if (status.IndexOf("D") > -1)
                    {
                        ((Button)comp).Enabled = true;
                    }
                }
            }

            if (comp.HasChildren)
            {
                foreach(Control c in comp.Controls)
                {
                    setButtonStatus(c, status);
                }
            }
        }
        
        #endregion
        
        #region "App Activation Methods"

        /// <summary>
        /// Reads the days left from Validate and reacts: -10000 and any other negative value show
        /// an error and call Application.Exit, 0 warns about today, 9999 shows nothing, and every
        /// other value warns with the count. -10000 is tested first because it is also negative.
        /// Application.Exit returns to this method, so the value is still returned to the caller.
        /// </summary>
        public static int ShowApp()
        {
            Validate v = new Validate();

            int tleft = v.expireDate();
            if (tleft == -10000)
            {
                MessageBox.Show("Your license is not correct or is corrupted. Please contact vendor...", "License error...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
            else if (tleft < 0)
            {
                MessageBox.Show("Your license has expired. Please contact vendor...", "License expired...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
            else if (tleft == 0)
            {
                MessageBox.Show("Your license will expired after today. Please contact vendor...", "License warning...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (tleft != 9999)
            {
                MessageBox.Show("Your license will expire in " + tleft.ToString() + " days. Please contact vendor...", "Expired notification...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return (tleft);
        }

        /// <summary>
        /// comp must be a Form, or the cast throws. A value of 0 appends the after-today text, and
        /// 1 leaves the title unchanged. Any other value, 9999 and negatives included, appends
        /// "expire in N days".
        /// </summary>
        public static void displayMessage(int tleft, Control comp)
        {
            int tinLeft = tleft;
            if (tinLeft == 0)
            {
                ((Form)comp).Text = ((Form)comp).Text + " --- <Your registration will expire after today!!!>";
            }
            else if (tinLeft != 1)
            {
                ((Form)comp).Text = ((Form)comp).Text + " --- <Your registration will expire in " + tinLeft.ToString() + " days!!!>";
            }
        }
        #endregion
    
    }
}
