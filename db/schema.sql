-- The funeral home database (MariaDB, run with lower_case_table_names=1). Loaded fresh by setup.sh.
DROP TABLE IF EXISTS IDs, customerinfo, deceaseinfo, pickupinfo, funeralinfo, additionalburialinfo,
  burialarrangementinfo, invoiceinfo, itemcostinfo, paymentinfo, gctinfo, casketinfo, wreathinfo,
  accessoriesinfo, packagecostinfo, packageinfo, driverinfo, vehicleinfo, mediahouseinfo,
  mediahousepackageinfo, videoorbandinfo, videographerinfo, emailinfo, userinfo, groupinfo,
  groupobjectinfo, appobjectsinfo;

CREATE TABLE IDs (EntryDate DATE, ID VARCHAR(20));
CREATE TABLE customerinfo (CustID VARCHAR(100), FName VARCHAR(100), MInit VARCHAR(100), LName VARCHAR(100), Street VARCHAR(100), City VARCHAR(100), State VARCHAR(100), Country VARCHAR(100), Address VARCHAR(100), tel_c VARCHAR(100));
CREATE TABLE deceaseinfo (BodyID VARCHAR(100), CustID VARCHAR(100), CustRel VARCHAR(100), FName VARCHAR(100), MInit VARCHAR(100), LName VARCHAR(100), dob DATE, Street VARCHAR(100), City VARCHAR(100), State VARCHAR(100), Country VARCHAR(100), BodyIDNo VARCHAR(100), BurialID VARCHAR(100), picpath LONGBLOB);
CREATE TABLE pickupinfo (BodyID VARCHAR(100), DateDied DATE, PickupPlace VARCHAR(100));
CREATE TABLE funeralinfo (BodyID VARCHAR(100), FDate DATE, FTime TIME, Church VARCHAR(100), Interment VARCHAR(100), Clothing VARCHAR(100), GraveType CHAR(1), DriverID VARCHAR(100), VehicleID VARCHAR(100), Attendant VARCHAR(100), FuneralComments TEXT);
CREATE TABLE additionalburialinfo (BodyID VARCHAR(100), PackageID VARCHAR(100), PackageName VARCHAR(100), PackagePrice VARCHAR(20), VideoID VARCHAR(100), VideoPackage VARCHAR(100), VideoPrice VARCHAR(20), BandID VARCHAR(100), BandPackage VARCHAR(100), BandPrice VARCHAR(20), AdvertComments TEXT, EmailSent DATETIME, FaxSent DATETIME, EmailAddrSentTo VARCHAR(100));
CREATE TABLE burialarrangementinfo (BodyID VARCHAR(100), MediaHouseID VARCHAR(100), PackageName VARCHAR(100), Price VARCHAR(20), AdvertDate DATE, AdvertTime TIME);
CREATE TABLE invoiceinfo (InvID VARCHAR(100), CustID VARCHAR(100), BodyID VARCHAR(100), ReceiptDate DATE, Price VARCHAR(20), TaxAmt VARCHAR(20), TotalPrice VARCHAR(20), RegCustName VARCHAR(100), PaidInFull CHAR(1), Discount VARCHAR(20), Comments VARCHAR(100));
CREATE TABLE itemcostinfo (ItemID VARCHAR(100), BodyID VARCHAR(100), CustID VARCHAR(100), ItemName VARCHAR(100), Quantity INT, InvoiceDate DATE, Price VARCHAR(20), InvID VARCHAR(100), UnitPrice VARCHAR(20));
CREATE TABLE paymentinfo (PayID VARCHAR(100), InvID VARCHAR(100), CustName VARCHAR(100), PaymentDate DATE, Amount VARCHAR(20), Balance VARCHAR(20), PaidBy VARCHAR(100), PaymentMode VARCHAR(100), PaymentDetails VARCHAR(100), Comments VARCHAR(100), IsCustPurchase CHAR(1));
CREATE TABLE gctinfo (GCTAmount DECIMAL(5,2), picpath LONGBLOB);
CREATE TABLE casketinfo (CasketID VARCHAR(100), Name VARCHAR(100), Price VARCHAR(20));
CREATE TABLE wreathinfo (WreathID VARCHAR(100), Name VARCHAR(100), Price VARCHAR(20));
CREATE TABLE accessoriesinfo (AccessoryID VARCHAR(100), Name VARCHAR(100), Price VARCHAR(20));
CREATE TABLE packagecostinfo (PackageID VARCHAR(100), PackageName VARCHAR(100), Price VARCHAR(20));
CREATE TABLE packageinfo (PackageID VARCHAR(100), ItemID VARCHAR(100), ItemName VARCHAR(100), ItemType VARCHAR(100), Quantity INT, TotalPrice VARCHAR(20));
CREATE TABLE driverinfo (DriverID VARCHAR(100), FName VARCHAR(100), MInit VARCHAR(100), LName VARCHAR(100), Tel VARCHAR(100));
CREATE TABLE vehicleinfo (VehicleID VARCHAR(100), Make VARCHAR(100), Model VARCHAR(100), Colour VARCHAR(100), PlateNo VARCHAR(100), picpath LONGBLOB);
CREATE TABLE mediahouseinfo (MediaHouseID VARCHAR(100), Name VARCHAR(100), MediaType VARCHAR(100), ContactName VARCHAR(100), Street VARCHAR(100), City VARCHAR(100), State VARCHAR(100), Country VARCHAR(100), EmailAddr VARCHAR(100), Tel VARCHAR(100));
CREATE TABLE mediahousepackageinfo (MediaHouseID VARCHAR(100), PackageName VARCHAR(100), Duration VARCHAR(100), Price VARCHAR(20));
CREATE TABLE videoorbandinfo (V_ID VARCHAR(100), Name VARCHAR(100), Type CHAR(1), ContactNo VARCHAR(100));
CREATE TABLE videographerinfo (V_ID VARCHAR(100), Name VARCHAR(100), PackageDesc VARCHAR(100), Price VARCHAR(20));
CREATE TABLE emailinfo (SMTPServer VARCHAR(100), Port VARCHAR(100), EmailAddr VARCHAR(100), UserName VARCHAR(100), Password VARCHAR(100));
CREATE TABLE userinfo (UserName VARCHAR(100), Password VARCHAR(100), GrpID VARCHAR(100));
CREATE TABLE groupinfo (GrpID VARCHAR(100), GrpName VARCHAR(100));
CREATE TABLE groupobjectinfo (GrpID VARCHAR(100), ObjectName VARCHAR(100), IsMenu CHAR(1), GrpFormAccess VARCHAR(100));
CREATE TABLE appobjectsinfo (Name VARCHAR(100), Description VARCHAR(100), IsMenu CHAR(1));

-- Seeds: the Administrators group with every menu and form, and its user admin (password admin,
-- stored as Utilities.getHashedPassword gives it).
INSERT INTO groupinfo (GrpID, GrpName) VALUES ('G0000000000001', 'Administrators');
INSERT INTO IDs (EntryDate, ID) VALUES (CURDATE(), 'G0000000000001');
INSERT INTO userinfo (UserName, Password, GrpID) VALUES ('admin', 0x193f3f41443f3a3f76173f3f25013f12, 'G0000000000001');
INSERT INTO appobjectsinfo (Name, Description, IsMenu) VALUES
('casketsToolStripMenuItem', '&Caskets', 'Y'),
('wreathsToolStripMenuItem', '&Wreaths', 'Y'),
('createInvoiceToolStripMenuItem', '&Create Invoice', 'Y'),
('payInvoiceToolStripMenuItem', '&Manage Invoice', 'Y'),
('unpaidInvoiceToolStripMenuItem', '&Unpaid Invoice', 'Y'),
('billPaymentsToolStripMenuItem', '&Bill Payments', 'Y'),
('funeralsForTodayMenuItem', 'Funerals for &Today ', 'Y'),
('pendingFuneralsMenuItem', '&Pending Funerals', 'Y'),
('funeralAnnouncementsToolStripMenuItem', 'Funeral &Announcements', 'Y'),
('outstandingAdvertisementsToolStripMenuItem', '&Outstanding Advertisements', 'Y'),
('funeralTotalsByMonthToolStripMenuItem', 'Funeral Counts by Month', 'Y'),
('funeralTotalsByDateToolStripMenuItem', 'Funeral Counts by Date', 'Y'),
('salesReportByMonthToolStripMenuItem', 'Sales by Month', 'Y'),
('salesByDateToolStripMenuItem', 'Sales by Date', 'Y'),
('salesByYearToolStripMenuItem', 'Sales by Year', 'Y'),
('wreathsSoldToolStripMenuItem', '&Wreaths Sold', 'Y'),
('wreathSalesToolStripMenuItem', '&Wreath Sales', 'Y'),
('casketsSoldToolStripMenuItem', '&Caskets Sold', 'Y'),
('packagesSoldToolStripMenuItem', '&Packages Sales', 'Y'),
('optionsToolStripMenuItem', '&User and Group Administration', 'Y'),
('vehicleAdministrationToolStripMenuItem', '&Vehicle Administration', 'Y'),
('setupPackagesToolStripMenuItem', '&Packages Administration', 'Y'),
('vehicleDriverToolStripMenuItem', '&Driver Administration', 'Y'),
('mediAHouseAdministrationToolStripMenuItem', '&Media House Administration', 'Y'),
('setGCTToolStripMenuItem', '&GCT Setup', 'Y'),
('casketAdministrationToolStripMenuItem', '&Casket Administration', 'Y'),
('wreathAdministrationToolStripMenuItem', '&Wreath Administration', 'Y'),
('pamphletSetupToolStripMenuItem', '&Accessories Setup', 'Y'),
('bandAdministrationToolStripMenuItem', 'Band Administration', 'Y'),
('videographerAdministrationToolStripMenuItem', 'Videographer Administration', 'Y'),
('emailSetupToolStripMenuItem', '&Email Setup', 'Y'),
('FuneralControlForm.cs', 'Funeral Control Form', 'N'),
('searchAndEditDeceaseForm.cs', 'Search And Edit Decease Form', 'N'),
('createInvoiceForm.cs', 'Create Invoice Form', 'N'),
('InvoiceForm.cs', 'Invoice Form', 'N'),
('CasketForm.cs', 'Casket Form', 'N'),
('WreathForm.cs', 'Wreath Form', 'N'),
('AccessoriesForm.cs', 'Accessories Form', 'N'),
('DriverForm.cs', 'Driver Form', 'N'),
('VehicleForm.cs', 'Vehicle Form', 'N'),
('GCTForm.cs', 'GCT Form', 'N'),
('EmailForm.cs', 'Email Form', 'N'),
('PackageForm.cs', 'Package Form', 'N'),
('MediaHouseForm.cs', 'Media House Form', 'N'),
('VideoandBandForm.cs', 'Video and Band Form', 'N'),
('UserForm.cs', 'User Form', 'N');
INSERT INTO groupobjectinfo (GrpID, ObjectName, IsMenu, GrpFormAccess)
  SELECT 'G0000000000001', Description, IsMenu, CASE WHEN IsMenu = 'N' THEN 'VAED' END FROM appobjectsinfo;
