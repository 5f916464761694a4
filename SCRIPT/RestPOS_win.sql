-- RestposWinDB install script.
-- Database_Setup reads this file and splits it on the upper-case batch separator word,
-- so that word appears nowhere else in the file (not in names, text or comments).
-- Run against the RestposWinDB database created by the setup wizard.

-- Logins, employees and staff records

CREATE TABLE [dbo].[tbl_users] (
    [id] int IDENTITY(1,1) PRIMARY KEY,
    [username] nvarchar(50) NOT NULL,
    [password] nvarchar(100) NOT NULL,
    [fullname] nvarchar(100) NOT NULL DEFAULT (''),
    [usertype] nvarchar(10) NOT NULL DEFAULT ('EMP'),
    [status] int NOT NULL DEFAULT (1)
);

CREATE TABLE [dbo].[tbl_employees] (
    [id] int IDENTITY(1,1) PRIMARY KEY,
    [empid] nvarchar(20) NOT NULL,
    [fullname] nvarchar(100) NOT NULL,
    [contactno] nvarchar(50) NOT NULL DEFAULT (''),
    [designation] nvarchar(100) NOT NULL DEFAULT (''),
    [department] nvarchar(100) NOT NULL DEFAULT (''),
    [salaryamount] decimal(18,2) NOT NULL DEFAULT (0),
    [imagefile] varbinary(max) NOT NULL
);

CREATE TABLE [dbo].[tbl_providentfunds] (
    [id] int IDENTITY(1,1) PRIMARY KEY,
    [empid] nvarchar(20) NOT NULL,
    [pftype] nvarchar(100) NULL,
    [empsharepercentage] nvarchar(20) NULL,
    [orgsharepercentage] nvarchar(20) NULL,
    [status] nvarchar(20) NOT NULL DEFAULT ('Pending')
);

CREATE TABLE [dbo].[tbl_leave] (
    [id] int IDENTITY(1,1) PRIMARY KEY,
    [applydate] nvarchar(10) NULL,
    [empid] nvarchar(20) NULL,
    [empname] nvarchar(100) NULL,
    [leavename] nvarchar(200) NULL,
    [leavetype] nvarchar(100) NULL,
    [Leavepaytype] nvarchar(20) NULL,
    [Leavedaytype] nvarchar(20) NULL,
    [datefrom] nvarchar(10) NULL,
    [dateto] nvarchar(10) NULL,
    [totalleave] nvarchar(10) NULL,
    [leavestatus] nvarchar(20) NULL,
    [remarks] nvarchar(max) NULL
);

CREATE TABLE [dbo].[tbl_holidays] (
    [id] int IDENTITY(1,1) PRIMARY KEY,
    [holidaydate] nvarchar(10) NOT NULL,
    [holidayname] nvarchar(100) NOT NULL DEFAULT ('')
);

CREATE TABLE [dbo].[tbl_salary] (
    [id] int IDENTITY(1,1) PRIMARY KEY,
    [empid] nvarchar(20) NULL,
    [empname] nvarchar(100) NULL,
    [salarytype] nvarchar(50) NULL,
    [paytype] nvarchar(50) NULL,
    [amount] decimal(18,2) NOT NULL DEFAULT (0),
    [taxrate] decimal(18,2) NOT NULL DEFAULT (0),
    [pfempshare] nvarchar(20) NULL,
    [pforgshare] nvarchar(20) NULL,
    [salarydate] nvarchar(10) NULL,
    [salarymonth] nvarchar(20) NULL,
    [salaryyear] nvarchar(10) NULL,
    [note] nvarchar(max) NULL,
    [logby] nvarchar(50) NULL
);

CREATE TABLE [dbo].[tbl_workrecords] (
    [id] int IDENTITY(1,1) PRIMARY KEY,
    [Username] nvarchar(50) NULL,
    [datatype] nvarchar(10) NULL,
    [logdate] nvarchar(10) NULL,
    [logtime] nvarchar(10) NULL,
    [logdatetime] nvarchar(20) NULL
);

CREATE TABLE [dbo].[tbl_expenses] (
    [id] int IDENTITY(1,1) PRIMARY KEY,
    [attachment] varbinary(max) NULL,
    [empid] nvarchar(20) NULL,
    [empname] nvarchar(100) NULL,
    [applydate] nvarchar(10) NULL,
    [expensetype] nvarchar(100) NULL,
    [expensetitle] nvarchar(200) NULL,
    [amount] decimal(18,2) NOT NULL DEFAULT (0),
    [note] nvarchar(max) NULL,
    [logby] nvarchar(50) NULL,
    [extension] nvarchar(20) NULL,
    [status] nvarchar(20) NOT NULL DEFAULT ('Pending')
);

CREATE TABLE [dbo].[tbl_Sourcename] (
    [id] int IDENTITY(1,1) PRIMARY KEY,
    [Source] nvarchar(100) NOT NULL,
    [Accounttype] nvarchar(50) NOT NULL,
    [Status] int NOT NULL DEFAULT (1)
);

CREATE TABLE [dbo].[tbl_chatlogs] (
    [id] int IDENTITY(1,1) PRIMARY KEY,
    [senderempid] nvarchar(50) NOT NULL DEFAULT (''),
    [receiverempid] nvarchar(50) NOT NULL DEFAULT (''),
    [message] nvarchar(max) NOT NULL DEFAULT (''),
    [logtime] datetime NOT NULL DEFAULT (GETDATE())
);

CREATE TABLE [dbo].[tbl_noticeboard] (
    [ID] int IDENTITY(1,1) PRIMARY KEY,
    [noticedate] nvarchar(10) NULL,
    [noticetitle] nvarchar(200) NULL,
    [Description] nvarchar(max) NULL
);

CREATE TABLE [dbo].[tbl_tasks] (
    [ID] int IDENTITY(1,1) PRIMARY KEY,
    [taskdate] nvarchar(10) NULL,
    [tasktitle] nvarchar(200) NULL,
    [assignto] nvarchar(100) NULL,
    [empid] nvarchar(20) NULL,
    [description] nvarchar(max) NULL
);

-- Role menu

CREATE TABLE [dbo].[tbl_mnu_parent] (
    [id] int IDENTITY(1,1) PRIMARY KEY,
    [menuparval] int NOT NULL,
    [mainmnu] nvarchar(100) NOT NULL,
    [status] int NOT NULL DEFAULT (1)
);

CREATE TABLE [dbo].[tbl_mnu_submenu] (
    [id] int IDENTITY(1,1) PRIMARY KEY,
    [frm_name] nvarchar(100) NOT NULL,
    [frm_code] nvarchar(100) NOT NULL,
    [menuparval] int NOT NULL,
    [menuorder] int NOT NULL DEFAULT (0)
);

CREATE TABLE [dbo].[tbl_mnu_userrole] (
    [id] int IDENTITY(1,1) PRIMARY KEY,
    [username] nvarchar(50) NOT NULL,
    [menuparval] int NOT NULL,
    [frm_code] nvarchar(100) NOT NULL,
    [status] int NOT NULL DEFAULT (1)
);

-- Point of sale

CREATE TABLE [dbo].[tbl_rpw_terminallocation] (
    [id] int IDENTITY(1,1) PRIMARY KEY,
    [companyname] nvarchar(200) NOT NULL DEFAULT (''),
    [terminalid] nvarchar(20) NOT NULL,
    [location] nvarchar(100) NULL,
    [terminaladdr] nvarchar(200) NULL,
    [phone] nvarchar(50) NULL,
    [emailaddress] nvarchar(100) NULL,
    [vatrate] float NOT NULL DEFAULT (0),
    [vatregistration] nvarchar(50) NULL,
    [discountrate] float NOT NULL DEFAULT (0),
    [footermsg] nvarchar(200) NOT NULL DEFAULT (''),
    [currencycode] nvarchar(10) NOT NULL DEFAULT (''),
    [currencysign] nvarchar(10) NOT NULL DEFAULT (''),
    [createdby] nvarchar(50) NULL
);

CREATE TABLE [dbo].[tbl_customers] (
    [custid] int IDENTITY(1,1) PRIMARY KEY,
    [custname] nvarchar(100) NOT NULL,
    [discountrate] decimal(18,2) NOT NULL DEFAULT (0)
);

CREATE TABLE [dbo].[tbl_sauces] (
    [id] int IDENTITY(1,1) PRIMARY KEY,
    [Sauces] nvarchar(100) NOT NULL
);

CREATE TABLE [dbo].[tbl_vendors] (
    [id] int IDENTITY(1,1) PRIMARY KEY,
    [vendorname] nvarchar(200) NOT NULL
);

CREATE TABLE [dbo].[tbl_rpw_Item] (
    [ID] int IDENTITY(1,1) PRIMARY KEY,
    [ItemCode] nvarchar(50) NOT NULL,
    [ItemName] nvarchar(200) NOT NULL,
    [PurchasePrice] decimal(18,2) NOT NULL DEFAULT (0),
    [RetailPrice] decimal(18,2) NOT NULL DEFAULT (0),
    [ItemQty] float NOT NULL DEFAULT (0),
    [ItemCategory] nvarchar(100) NOT NULL DEFAULT (''),
    [Tax] decimal(18,2) NOT NULL DEFAULT (0),
    [Discount] decimal(18,2) NOT NULL DEFAULT (0),
    [options] nvarchar(200) NOT NULL DEFAULT (''),
    [description] nvarchar(max) NULL,
    [mdate] nvarchar(10) NULL,
    [edate] nvarchar(10) NULL,
    [kditem] int NOT NULL DEFAULT (0),
    [weight] nvarchar(50) NULL,
    [photo] varbinary(max) NOT NULL,
    [status] int NOT NULL DEFAULT (1)
);

CREATE TABLE [dbo].[tbl_rpw_sales] (
    [id] int IDENTITY(1,1) PRIMARY KEY,
    [salesid] nvarchar(20) NOT NULL,
    [itemcode] nvarchar(50) NULL,
    [itemname] nvarchar(200) NULL,
    [options] nvarchar(200) NULL,
    [qty] float NOT NULL DEFAULT (0),
    [rate] decimal(18,2) NOT NULL DEFAULT (0),
    [discount] decimal(18,2) NOT NULL DEFAULT (0),
    [disamt] decimal(18,2) NOT NULL DEFAULT (0),
    [tax] decimal(18,2) NOT NULL DEFAULT (0),
    [taxamt] decimal(18,2) NOT NULL DEFAULT (0),
    [total] decimal(18,2) NOT NULL DEFAULT (0),
    [profit] decimal(18,2) NOT NULL DEFAULT (0),
    [kditem] int NOT NULL DEFAULT (0),
    [status] int NOT NULL DEFAULT (1),
    [shopid] nvarchar(20) NULL,
    [logtime] datetime NOT NULL DEFAULT (GETDATE())
);

CREATE TABLE [dbo].[tbl_rpw_salespayment] (
    [id] int IDENTITY(1,1) PRIMARY KEY,
    [salesid] nvarchar(20) NOT NULL,
    [totalitems] float NOT NULL DEFAULT (0),
    [subtotal] decimal(18,2) NOT NULL DEFAULT (0),
    [totalpayable] decimal(18,2) NOT NULL DEFAULT (0),
    [paytype] nvarchar(50) NULL,
    [Payamount] nvarchar(50) NULL,
    [changamt] decimal(18,2) NOT NULL DEFAULT (0),
    [due] decimal(18,2) NOT NULL DEFAULT (0),
    [paytype2] nvarchar(50) NULL,
    [paidamount2] decimal(18,2) NOT NULL DEFAULT (0),
    [description] nvarchar(max) NULL,
    [shopid] nvarchar(20) NULL,
    [custid] nvarchar(50) NULL,
    [custname] nvarchar(100) NULL,
    [custcontact] nvarchar(100) NULL,
    [custaddress] nvarchar(200) NULL,
    [empID] nvarchar(50) NULL,
    [vat] decimal(18,2) NOT NULL DEFAULT (0),
    [discountrate] decimal(18,2) NOT NULL DEFAULT (0),
    [disamt] decimal(18,2) NOT NULL DEFAULT (0),
    [ordertime] nvarchar(20) NULL,
    [tableno] nvarchar(100) NULL,
    [tokenno] nvarchar(20) NULL,
    [counterno] nvarchar(20) NULL,
    [status] int NOT NULL DEFAULT (1),
    [logtime] datetime NOT NULL DEFAULT (GETDATE())
);

CREATE TABLE [dbo].[tbl_rpw_returnitems] (
    [id] int IDENTITY(1,1) PRIMARY KEY,
    [salesid] nvarchar(20) NULL,
    [itemcode] nvarchar(50) NULL,
    [itemname] nvarchar(200) NULL,
    [qty] float NOT NULL DEFAULT (0),
    [rate] decimal(18,2) NOT NULL DEFAULT (0),
    [total] decimal(18,2) NOT NULL DEFAULT (0),
    [disamt] decimal(18,2) NOT NULL DEFAULT (0),
    [taxamt] decimal(18,2) NOT NULL DEFAULT (0),
    [shopid] nvarchar(20) NULL,
    [status] int NOT NULL DEFAULT (1),
    [returnby] nvarchar(50) NULL,
    [logtime] datetime NOT NULL DEFAULT (GETDATE())
);

CREATE TABLE [dbo].[tbl_rpw_duepayment] (
    [id] int IDENTITY(1,1) PRIMARY KEY,
    [salesid] nvarchar(20) NULL,
    [custid] nvarchar(50) NULL,
    [dueamount] decimal(18,2) NOT NULL DEFAULT (0),
    [paidamount] decimal(18,2) NOT NULL DEFAULT (0),
    [shopid] nvarchar(20) NULL,
    [logtime] datetime NOT NULL DEFAULT (GETDATE())
);

CREATE TABLE [dbo].[tbl_rpw_salespaid] (
    [id] int IDENTITY(1,1) PRIMARY KEY,
    [salesid] nvarchar(20) NULL,
    [paytype] nvarchar(50) NULL,
    [paidamount] decimal(18,2) NOT NULL DEFAULT (0),
    [shopid] nvarchar(20) NULL,
    [logtime] datetime NOT NULL DEFAULT (GETDATE())
);

CREATE TABLE [dbo].[tbl_rpw_holdsalesitem] (
    [id] int IDENTITY(1,1) PRIMARY KEY,
    [salesid] nvarchar(20) NOT NULL,
    [itemcode] nvarchar(50) NULL,
    [qty] float NOT NULL DEFAULT (0),
    [options] nvarchar(200) NULL,
    [salesdate] nvarchar(10) NULL,
    [tableno] nvarchar(100) NULL,
    [ordertime] nvarchar(10) NULL,
    [itemname] nvarchar(200) NULL,
    [tokenno] nvarchar(20) NULL,
    [serveby] nvarchar(50) NULL
);

CREATE TABLE [dbo].[tbl_rpw_sauceitems] (
    [id] int IDENTITY(1,1) PRIMARY KEY,
    [salesid] nvarchar(20) NOT NULL,
    [saucename] nvarchar(100) NULL,
    [qty] nvarchar(20) NULL
);

CREATE TABLE [dbo].[tbl_tokenno] (
    [id] int IDENTITY(1,1) PRIMARY KEY,
    [salesid] nvarchar(20) NULL,
    [tokenno] nvarchar(20) NULL,
    [salesdate] nvarchar(10) NULL
);

CREATE TABLE [dbo].[tbl_rpw_ingredients] (
    [id] int IDENTITY(1,1) PRIMARY KEY,
    [ingrname] nvarchar(200) NULL,
    [weight] nvarchar(50) NULL,
    [unit] nvarchar(50) NULL,
    [stockqty] nvarchar(50) NULL,
    [purchaseprice] nvarchar(50) NULL,
    [vendor] nvarchar(200) NULL
);
GO

-- Views

CREATE VIEW [dbo].[vw_pagerole] AS
SELECT s.frm_name AS Page, s.menuparval AS menuparval, r.status AS status, r.username AS username, s.menuorder AS menuorder
FROM tbl_mnu_submenu s
INNER JOIN tbl_mnu_userrole r ON s.frm_code = r.frm_code AND s.menuparval = r.menuparval
GO

CREATE VIEW [dbo].[vw_leavelist] AS
SELECT id AS ID, applydate AS Applied, empname AS Applicant, leavename AS Subject, leavetype AS Type,
       datefrom AS Startdate, totalleave AS Days, leavestatus AS Status
FROM tbl_leave
GO

CREATE VIEW [dbo].[vw_leavelist_emp] AS
SELECT id AS ID, applydate AS Applied, empname AS Applicant, leavename AS Subject, leavetype AS Type,
       datefrom AS Startdate, totalleave AS Days, leavestatus AS Status, empid AS empid
FROM tbl_leave
GO

CREATE VIEW [dbo].[vw_providentfunds] AS
SELECT pf.id AS ID, pf.empid AS empid, emp.fullname AS Employee, pf.pftype AS Type,
       pf.empsharepercentage AS Empshare, pf.orgsharepercentage AS Orgshare, pf.status AS Status
FROM tbl_providentfunds pf
LEFT JOIN tbl_employees emp ON pf.empid = emp.empid
GO

CREATE VIEW [dbo].[vw_ingredients] AS
SELECT id AS ID, ingrname AS Name, weight AS Weight, unit AS Unit, stockqty AS Stock,
       purchaseprice AS Price, vendor AS vendor
FROM tbl_rpw_ingredients
GO

CREATE VIEW [dbo].[vw_vendors] AS
SELECT id AS id, vendorname AS Vendors
FROM tbl_vendors
GO

CREATE VIEW [dbo].[vw_terminallist] AS
SELECT terminalid AS terminalid, location AS location, companyname AS companyname, terminaladdr AS terminaladdr,
       phone AS phone, emailaddress AS emailaddress, vatrate AS vatrate, vatregistration AS vatregistration,
       currencycode AS currencycode, currencysign AS currencysign
FROM tbl_rpw_terminallocation
GO

CREATE VIEW [dbo].[vw_tasklist] AS
SELECT ID AS ID, taskdate AS Date, tasktitle AS Title, assignto AS Assign, description AS Description
FROM tbl_tasks
GO

CREATE VIEW [dbo].[vw_tasklist_emp] AS
SELECT ID AS ID, taskdate AS Date, tasktitle AS Title, empid AS Assign, description AS Description
FROM tbl_tasks
GO

CREATE VIEW [dbo].[vw_kitchendisplayorders] AS
SELECT MIN(s.id) AS id, s.shopid AS shopid, s.kditem AS kditem, SUM(s.qty) AS qty, s.salesid AS ReceiptNo,
       p.tokenno AS tokenno
FROM tbl_rpw_sales s
LEFT JOIN tbl_rpw_salespayment p ON s.salesid = p.salesid
WHERE s.kditem <> 0
GROUP BY s.salesid, s.shopid, s.kditem, p.tokenno
GO

-- Procedures

CREATE PROCEDURE [dbo].[sp_Insert_leave]
    @applydate nvarchar(10),
    @empid nvarchar(20),
    @empname nvarchar(100),
    @leavename nvarchar(200),
    @leavetype nvarchar(100),
    @Leavepaytype nvarchar(20),
    @Leavedaytype nvarchar(20),
    @datefrom nvarchar(10),
    @dateto nvarchar(10),
    @totalleave nvarchar(10),
    @leavestatus nvarchar(20),
    @remarks nvarchar(max)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO tbl_leave (applydate, empid, empname, leavename, leavetype, Leavepaytype, Leavedaytype, datefrom, dateto, totalleave, leavestatus, remarks)
    VALUES (@applydate, @empid, @empname, @leavename, @leavetype, @Leavepaytype, @Leavedaytype, @datefrom, @dateto, @totalleave, @leavestatus, @remarks);
END
GO

CREATE PROCEDURE [dbo].[sp_Insert_task]
    @taskdate nvarchar(10),
    @tasktitle nvarchar(200),
    @description nvarchar(max),
    @assignto nvarchar(100),
    @empid nvarchar(20)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO tbl_tasks (taskdate, tasktitle, description, assignto, empid)
    VALUES (@taskdate, @tasktitle, @description, @assignto, @empid);
END
GO

CREATE PROCEDURE [dbo].[sp_Insert_salary]
    @empid nvarchar(20),
    @empname nvarchar(100),
    @salarytype nvarchar(50),
    @paytype nvarchar(50),
    @amount float,
    @taxrate float,
    @pfempshare nvarchar(20),
    @pforgshare nvarchar(20),
    @salarydate nvarchar(10),
    @salarymonth nvarchar(20),
    @salaryyear nvarchar(10),
    @note nvarchar(max),
    @logby nvarchar(50)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO tbl_salary (empid, empname, salarytype, paytype, amount, taxrate, pfempshare, pforgshare, salarydate, salarymonth, salaryyear, note, logby)
    VALUES (@empid, @empname, @salarytype, @paytype, @amount, @taxrate, @pfempshare, @pforgshare, @salarydate, @salarymonth, @salaryyear, @note, @logby);
END
GO

CREATE PROCEDURE [dbo].[sp_Insert_chatlogs]
    @message nvarchar(max),
    @senderempid nvarchar(50),
    @receiverempid nvarchar(50)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO tbl_chatlogs (message, senderempid, receiverempid, logtime)
    VALUES (@message, @senderempid, @receiverempid, GETDATE());
END
GO

CREATE PROCEDURE [dbo].[SP_POS_Add_Terminal]
    @terminalid nvarchar(20),
    @location nvarchar(100),
    @terminaladdr nvarchar(200),
    @phone nvarchar(50),
    @emailaddress nvarchar(100),
    @vatrate float,
    @vatregistration nvarchar(50),
    @discountrate float,
    @footermsg nvarchar(200),
    @currencycode nvarchar(10),
    @currencysign nvarchar(10),
    @createdby nvarchar(50)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO tbl_rpw_terminallocation (companyname, terminalid, location, terminaladdr, phone, emailaddress, vatrate, vatregistration, discountrate, footermsg, currencycode, currencysign, createdby)
    VALUES ((SELECT TOP 1 companyname FROM tbl_rpw_terminallocation ORDER BY id), @terminalid, @location, @terminaladdr, @phone, @emailaddress, @vatrate, @vatregistration, @discountrate, @footermsg, @currencycode, @currencysign, @createdby);
END
GO

CREATE PROCEDURE [dbo].[SP_RPOS_insert_salesitems]
    @salesid nvarchar(20),
    @itemcode nvarchar(50),
    @itemname nvarchar(200),
    @options nvarchar(200),
    @qty float,
    @rate float,
    @discount float,
    @disamt float,
    @tax float,
    @taxamt float,
    @total float,
    @kditem int,
    @status int,
    @shopid nvarchar(20)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO tbl_rpw_sales (salesid, itemcode, itemname, options, qty, rate, discount, disamt, tax, taxamt, total, profit, kditem, status, shopid, logtime)
    VALUES (@salesid, @itemcode, @itemname, @options, @qty, @rate, @discount, @disamt, @tax, @taxamt, @total,
            @rate - ISNULL((SELECT TOP 1 PurchasePrice FROM tbl_rpw_Item WHERE ItemCode = @itemcode), 0),
            @kditem, @status, @shopid, GETDATE());
    UPDATE tbl_rpw_Item SET ItemQty = ItemQty - @qty WHERE ItemCode = @itemcode;
END
GO

CREATE PROCEDURE [dbo].[SP_RPOS_Insert_srsalespayment]
    @salesid nvarchar(20),
    @totalitems float,
    @subtotal float,
    @totalpayable float,
    @paytype nvarchar(50),
    @Payamount nvarchar(50),
    @changamt float,
    @due float,
    @paytype2 nvarchar(50),
    @paidamount2 float,
    @description nvarchar(max),
    @shopid nvarchar(20),
    @custid nvarchar(50),
    @custname nvarchar(100),
    @custcontact nvarchar(100),
    @custaddress nvarchar(200),
    @empID nvarchar(50),
    @vat float,
    @discountrate float,
    @disamt float,
    @ordertime nvarchar(20),
    @tableno nvarchar(100),
    @tokenno nvarchar(20),
    @counterno nvarchar(20),
    @status int
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO tbl_rpw_salespayment (salesid, totalitems, subtotal, totalpayable, paytype, Payamount, changamt, due, paytype2, paidamount2, description, shopid, custid, custname, custcontact, custaddress, empID, vat, discountrate, disamt, ordertime, tableno, tokenno, counterno, status, logtime)
    VALUES (@salesid, @totalitems, @subtotal, @totalpayable, @paytype, @Payamount, @changamt, @due, @paytype2, @paidamount2, @description, @shopid, @custid, @custname, @custcontact, @custaddress, @empID, @vat, @discountrate, @disamt, @ordertime, @tableno, @tokenno, @counterno, @status, GETDATE());
END
GO

-- Working days between two dates, both included: Saturdays, Sundays and the dates in
-- tbl_holidays are left out; 0 when the end is before the start. The weekday is taken from
-- the day count since 1900-01-01 (a Monday), so it does not depend on DATEFIRST or language.

CREATE FUNCTION [dbo].[GetWorkingDays_NoWeekend_NoHoliday] (@StartDate date, @EndDate date)
RETURNS int
AS
BEGIN
    DECLARE @days int;
    DECLARE @d date;
    SET @days = 0;
    SET @d = @StartDate;
    WHILE @d <= @EndDate
    BEGIN
        IF DATEDIFF(day, '19000101', @d) % 7 < 5
            AND NOT EXISTS (SELECT 1 FROM dbo.tbl_holidays WHERE holidaydate = CONVERT(nvarchar(10), @d, 120))
            SET @days = @days + 1;
        SET @d = DATEADD(day, 1, @d);
    END
    RETURN @days;
END
GO

-- Seed rows

INSERT INTO tbl_users (username, password, fullname, usertype, status) VALUES
('admin', 'admin', 'Administrator', 'USR', 1),
('E01', '1234', 'Sarah Miller', 'EMP', 1),
('E02', '1234', 'David Brown', 'EMP', 1),
('E03', '1234', 'Emma Wilson', 'EMP', 1),
('E04', '1234', 'Liam Taylor', 'EMP', 1);

INSERT INTO tbl_employees (empid, fullname, contactno, designation, department, salaryamount, imagefile) VALUES
('E01', 'Sarah Miller', '555-0101', 'Manager', 'Management', 4500.00, 0x89504E470D0A1A0A0000000D4948445200000040000000400802000000250BE6890000004C4944415478DAEDCF310D00000C03A0FA57592995B07B0938207D2E0202020202020202020202020202020202020202020202020202020202020202020202020202020202020202020202970192750277C4B282040000000049454E44AE426082),
('E02', 'David Brown', '555-0102', 'Chef', 'Kitchen', 3200.00, 0x89504E470D0A1A0A0000000D4948445200000040000000400802000000250BE6890000004C4944415478DAEDCF310D00000C03A0FA57592995B07B0938207D2E0202020202020202020202020202020202020202020202020202020202020202020202020202020202020202020202970192750277C4B282040000000049454E44AE426082),
('E03', 'Emma Wilson', '555-0103', 'Cashier', 'Front Desk', 2500.00, 0x89504E470D0A1A0A0000000D4948445200000040000000400802000000250BE6890000004C4944415478DAEDCF310D00000C03A0FA57592995B07B0938207D2E0202020202020202020202020202020202020202020202020202020202020202020202020202020202020202020202970192750277C4B282040000000049454E44AE426082),
('E04', 'Liam Taylor', '555-0104', 'Waiter', 'Service', 2200.00, 0x89504E470D0A1A0A0000000D4948445200000040000000400802000000250BE6890000004C4944415478DAEDCF310D00000C03A0FA57592995B07B0938207D2E0202020202020202020202020202020202020202020202020202020202020202020202020202020202020202020202970192750277C4B282040000000049454E44AE426082);

INSERT INTO tbl_providentfunds (empid, pftype, empsharepercentage, orgsharepercentage, status) VALUES
('E02', 'Percentage of Total Salary ', '5', '5', 'Approved'),
('E03', 'Others', '3', '3', 'Pending');

INSERT INTO tbl_leave (applydate, empid, empname, leavename, leavetype, Leavepaytype, Leavedaytype, datefrom, dateto, totalleave, leavestatus, remarks) VALUES
('2026-12-10', 'E03', 'Emma Wilson', 'Family visit', 'Personal Leave', 'Paid', 'Full Day', '2026-12-21', '2026-12-23', '3', 'Pending', 'Visiting family before the holidays.');

INSERT INTO tbl_holidays (holidaydate, holidayname) VALUES
('2026-12-25', 'Christmas Day'),
('2026-12-28', 'Boxing Day (substitute day)'),
('2027-01-01', 'New Year Day');

INSERT INTO tbl_Sourcename (Source, Accounttype, Status) VALUES
('Travel', 'Expense', 1),
('Meals', 'Expense', 1),
('Office Supplies', 'Expense', 1),
('Utilities', 'Expense', 1),
('Maintenance', 'Expense', 1);

INSERT INTO tbl_noticeboard (noticedate, noticetitle, Description) VALUES
('2026-12-13', 'Holiday opening hours', 'The restaurant closes at 6 pm on 24 December and stays closed on 25 December.');

INSERT INTO tbl_tasks (taskdate, tasktitle, assignto, empid, description) VALUES
('2026-12-14', 'Kitchen stock check', 'David Brown', 'E02', 'Count the kitchen stock and list the ingredients to order.');

INSERT INTO tbl_mnu_parent (menuparval, mainmnu, status) VALUES
(1, 'Sales', 1),
(2, 'Staff', 1),
(3, 'Data', 1),
(4, 'Help', 1);

INSERT INTO tbl_mnu_submenu (frm_name, frm_code, menuparval, menuorder) VALUES
('Dashboard', 'Dashboard_DataFlow', 1, 1),
('Sales Register', 'SalesRegister', 1, 2),
('Return Product', 'Return_product', 1, 3),
('Kitchen Display', 'Kitchen_display', 1, 4),
('Queue List', 'Queuelist', 1, 5),
('Serving Now', 'ServingNow', 1, 6),
('Ingredients', 'Ingredients', 1, 7),
('POS Terminal', 'POS_terminal', 1, 8),
('Apply Leave', 'ApplyLeave', 2, 1),
('Manage Leave', 'ManageLeave', 2, 2),
('Holidays', 'HolidayView', 2, 3),
('Provident Fund', 'ManageProvidentFund', 2, 4),
('Add Salary', 'AddSalary', 2, 5),
('Expenses Claim', 'ExpensesClaim', 2, 6),
('Add New Expenses', 'AddNewExpenses', 2, 7),
('Manage Tasks', 'TasksManage', 2, 8),
('My Tasks', 'MyTasks', 2, 9),
('Notice Board', 'NoticeBoard', 2, 10),
('Chat Box', 'ChatBox', 2, 11),
('Backup Data', 'Backup_Data', 3, 1),
('Reset Data', 'Reset_Data', 3, 2),
('User Guide', 'User_guide', 4, 1),
('About', 'About', 4, 2);

INSERT INTO tbl_mnu_userrole (username, menuparval, frm_code, status) VALUES
('admin', 1, 'Dashboard_DataFlow', 1),
('admin', 1, 'SalesRegister', 1),
('admin', 1, 'Return_product', 1),
('admin', 1, 'Kitchen_display', 1),
('admin', 1, 'Queuelist', 1),
('admin', 1, 'ServingNow', 1),
('admin', 1, 'Ingredients', 1),
('admin', 1, 'POS_terminal', 1),
('admin', 2, 'ApplyLeave', 1),
('admin', 2, 'ManageLeave', 1),
('admin', 2, 'HolidayView', 1),
('admin', 2, 'ManageProvidentFund', 1),
('admin', 2, 'AddSalary', 1),
('admin', 2, 'ExpensesClaim', 1),
('admin', 2, 'AddNewExpenses', 1),
('admin', 2, 'TasksManage', 1),
('admin', 2, 'MyTasks', 1),
('admin', 2, 'NoticeBoard', 1),
('admin', 2, 'ChatBox', 1),
('admin', 3, 'Backup_Data', 1),
('admin', 3, 'Reset_Data', 1),
('admin', 4, 'User_guide', 1),
('admin', 4, 'About', 1),
('E01', 2, 'ApplyLeave', 1),
('E01', 2, 'HolidayView', 1),
('E01', 2, 'ExpensesClaim', 1),
('E01', 2, 'MyTasks', 1),
('E01', 2, 'NoticeBoard', 1),
('E01', 2, 'ChatBox', 1),
('E02', 2, 'ApplyLeave', 1),
('E02', 2, 'HolidayView', 1),
('E02', 2, 'ExpensesClaim', 1),
('E02', 2, 'MyTasks', 1),
('E02', 2, 'NoticeBoard', 1),
('E02', 2, 'ChatBox', 1),
('E03', 2, 'ApplyLeave', 1),
('E03', 2, 'HolidayView', 1),
('E03', 2, 'ExpensesClaim', 1),
('E03', 2, 'MyTasks', 1),
('E03', 2, 'NoticeBoard', 1),
('E03', 2, 'ChatBox', 1),
('E04', 2, 'ApplyLeave', 1),
('E04', 2, 'HolidayView', 1),
('E04', 2, 'ExpensesClaim', 1),
('E04', 2, 'MyTasks', 1),
('E04', 2, 'NoticeBoard', 1),
('E04', 2, 'ChatBox', 1);

INSERT INTO tbl_rpw_terminallocation (companyname, terminalid, location, terminaladdr, phone, emailaddress, vatrate, vatregistration, discountrate, footermsg, currencycode, currencysign, createdby) VALUES
('Demo Restaurant', 'DoGB', 'Downtown', '12 Main Street, Springfield', '555-0100', 'info@demo-restaurant.test', 5, 'GB123456', 0, 'Thank you, please visit again!', 'USD', '$', 'admin');

INSERT INTO tbl_customers (custname, discountrate) VALUES
('Guest', 0),
('Club Member', 10);

INSERT INTO tbl_sauces (Sauces) VALUES
('Ketchup'),
('Mayonnaise'),
('Mustard'),
('Barbecue Sauce'),
('Hot Sauce');

INSERT INTO tbl_vendors (vendorname) VALUES
('Fresh Farm Supplies'),
('City Meat Market'),
('Ocean Fish Company');

INSERT INTO tbl_rpw_ingredients (ingrname, weight, unit, stockqty, purchaseprice, vendor) VALUES
('Tomatoes', '10', 'KG', '10', '25', 'Fresh Farm Supplies'),
('Beef mince', '20', 'KG', '20', '180', 'City Meat Market');

INSERT INTO tbl_rpw_Item (ItemCode, ItemName, PurchasePrice, RetailPrice, ItemQty, ItemCategory, Tax, Discount, options, description, mdate, edate, kditem, weight, photo, status) VALUES
('B001', 'Classic Burger', 4.00, 8.50, 100, 'Burgers', 5, 0, '', 'Beef burger with lettuce and tomato', '2026-12-01', '2027-06-01', 4, '250 g', 0x89504E470D0A1A0A0000000D4948445200000040000000400802000000250BE6890000004C4944415478DAEDCF310D00000C03A0FA57592995B07B0938207D2E0202020202020202020202020202020202020202020202020202020202020202020202020202020202020202020202970192750277C4B282040000000049454E44AE426082, 1),
('B002', 'Cheese Burger', 4.50, 9.50, 100, 'Burgers', 5, 5, '', 'Beef burger with cheddar', '2026-12-01', '2027-06-01', 4, '270 g', 0x89504E470D0A1A0A0000000D4948445200000040000000400802000000250BE6890000004C4944415478DAEDCF310D00000C03A0FA57592995B07B0938207D2E0202020202020202020202020202020202020202020202020202020202020202020202020202020202020202020202970192750277C4B282040000000049454E44AE426082, 1),
('P001', 'Margherita Pizza', 5.00, 12.00, 50, 'Pizza', 5, 0, '', 'Tomato, mozzarella and basil', '2026-12-01', '2027-06-01', 4, '400 g', 0x89504E470D0A1A0A0000000D4948445200000040000000400802000000250BE6890000004C4944415478DAEDCF310D00000C03A0FA57592995B07B0938207D2E0202020202020202020202020202020202020202020202020202020202020202020202020202020202020202020202970192750277C4B282040000000049454E44AE426082, 1),
('D001', 'Cola', 0.80, 2.00, 200, 'Drinks', 5, 0, '', 'Can, 330 ml', '2026-12-01', '2027-12-01', 0, '330 ml', 0x89504E470D0A1A0A0000000D4948445200000040000000400802000000250BE6890000004C4944415478DAEDCF310D00000C03A0FA57592995B07B0938207D2E0202020202020202020202020202020202020202020202020202020202020202020202020202020202020202020202970192750277C4B282040000000049454E44AE426082, 1),
('D002', 'Orange Juice', 1.20, 3.00, 150, 'Drinks', 5, 10, '', 'Fresh orange juice', '2026-12-01', '2027-01-31', 0, '300 ml', 0x89504E470D0A1A0A0000000D4948445200000040000000400802000000250BE6890000004C4944415478DAEDCF310D00000C03A0FA57592995B07B0938207D2E0202020202020202020202020202020202020202020202020202020202020202020202020202020202020202020202970192750277C4B282040000000049454E44AE426082, 1);
