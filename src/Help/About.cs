/*
 * Fills an About dialog from the executing assembly's attributes and runs a hardware-bound
 * activation scheme for the program. On the verify tab, a 14-character segment of a typed code is
 * joined with the WMI processor ID and the first active non-loopback adapter's physical address.
 * This produces the string the insert tab expects. Submitting that exact string appends it to one
 * plain-text file and appends an expiry number in yyyyMMdd form to another; both paths are
 * relative, so they resolve against the process's current directory. On load and after each
 * successful submit, the largest number in the date file is compared with today. Purchase buttons
 * open a browser URL carrying a random serial, the hardware identifiers and the chosen tier.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;

using System.Diagnostics;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Net.NetworkInformation;

namespace Restpos_winform.Help
{
    /// <summary>
    /// The form's fields are created by InitializeComponent, so every handler below relies on the
    /// constructor having run it.
    /// </summary>
    internal class About : Form
    {
        /// <summary>
        /// InitializeComponent must come first, because the labels and text box assigned below are
        /// null until it creates them.
        /// </summary>
        public About()
        {
            InitializeComponent();
            this.Text = String.Format("About {0}", AssemblyTitle);
            this.labelProductName.Text = AssemblyProduct;
            this.labelVersion.Text = String.Format("Version {0}", AssemblyVersion);
            this.labelCopyright.Text = AssemblyCopyright;
            this.labelCompanyName.Text = AssemblyCompany;
            this.textBoxDescription.Text = AssemblyDescription;
        }
        /// <summary>
        /// Pair returned by GetBelrevikCode, where Validdate is a day count kept as text that
        /// btnsubmit_Click parses with Convert.ToInt32.
        /// </summary>
        public class BelrevikCodeResult
        {
            public string Fimtycode { get; set; }
            public string Validdate { get; set; }      
        }



        #region Accessors

        /// <summary>
        /// Builds each character from four fresh random bytes read as a uint and reduced modulo the
        /// 62-character alphabet. For example, a uint of 125 gives 125 % 62 = 1, which picks 'B'. A
        /// length of 0 returns an empty string, and a negative length throws when the array is
        /// allocated.
        /// </summary>
        private string GenerateRandomAlphanumeric(int length)
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
            char[] result = new char[length];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                byte[] buffer = new byte[4];
                for (int i = 0; i < length; i++)
                {
                    rng.GetBytes(buffer);
                    result[i] = chars[(int)(BitConverter.ToUInt32(buffer, 0) % (uint)chars.Length)];
                }
            }
            return new string(result);
        }

        /// <summary>
        /// Uses the title attribute when it is present and non-empty, and otherwise the assembly's
        /// file name without extension taken from its CodeBase URI, so an assembly at .../App.exe
        /// yields "App".
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion
        {
            get { return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        public string AssemblyDescription
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public string AssemblyProduct
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public string AssemblyCompany
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }

        #endregion

        /// <summary>
        /// Only the first 14 characters are looked at, so a null input or one shorter than 14
        /// characters throws here. Callers catch that exception. A code beginning with
        /// "3000DK60Y01D03" returns that same prefix with Validdate "30", which btnsubmit_Click
        /// adds to today as days.
        /// </summary>
        public static BelrevikCodeResult GetBelrevikCode(string activationcode)
        {
            BelrevikCodeResult Response = new BelrevikCodeResult();
            string substring = activationcode.Substring(0, 14);

            switch (substring)
            {
                case "1400DK60Y01D14":
                    // Handle case for '1400DK60Y01D14'
                    Response.Fimtycode= "1400DK60Y01D14";
                    Response.Validdate= "14";
                    break;
                case "3000DK60Y01D03":
                    // Handle case for '3000DK60Y01D03'
                    Response.Fimtycode = "3000DK60Y01D03";
                    Response.Validdate = "30";
                    break;
                case "6000TK30Y02D06":
                    // Handle case for '6000TK30Y02D06'
                    Response.Fimtycode = "6000TK30Y02D06";
                    Response.Validdate = "60";
                    break;
                case "1200TK21Y04M12":
                    // Handle case for '1200TK21Y04M12'
                    Response.Fimtycode = "1200TK21Y04M12";
                    Response.Validdate = "150";
                    break;

                case "1800MK11Y06M18":
                    // Handle case for '1800MK11Y06M18'
                    Response.Fimtycode = "1800MK11Y06M18";
                    Response.Validdate = "180";
                    break;
                case "3650TK64Y12Y65":
                    // Handle case for '3650TK64Y12Y65'
                    Response.Fimtycode = "3650TK64Y12Y65";
                    Response.Validdate = "365";
                    break;

                case "9999YK99Y27Y99":
                    // Handle case for '9999YK99Y27Y99'
                    Response.Fimtycode = "9999YK99Y27Y99";
                    Response.Validdate = "9999";
                    break;


                // Any prefix not listed falls here and gets a 9-character Fimtycode and Validdate
                // "0". btnsubmit_Click's later Substring(10, 4) on this value throws, so an
                // unknown prefix ends in its generic error message.
                default:
                    // Handle other cases
                    Response.Fimtycode = "0000230..";
                    Response.Validdate = "0";
                    break;
            }
            return Response;
        }
        /// <summary>
        /// Never throws to the caller. On failure it returns "No ProcessorID Found" or text
        /// starting "Error: ", and those strings flow unchanged into the combined activation code
        /// and the purchase URL.
        /// </summary>
        public static string GetProcessorId()
        {
            string processorId = string.Empty;

            try
            {
                // Use ManagementObjectSearcher to query for the Processor ID
                using (var searcher = new ManagementObjectSearcher("SELECT ProcessorID FROM Win32_Processor"))
                {
                    // Only the first processor row is used; a null ProcessorID makes ToString
                    // throw, which the general catch turns into "Error: ...".
                    foreach (ManagementObject obj in searcher.Get())
                    {
                        processorId = obj["ProcessorID"].ToString();
                        obj.Dispose(); // Make sure to dispose the object
                        break; // Break after getting the first result
                    }
                }

                // Handle potential null or empty result
                if (string.IsNullOrEmpty(processorId))
                {
                    return "No ProcessorID Found";
                }

                // Return the Processor ID
                return processorId;
            }
            catch (ManagementException ex)
            {
                // Handle WMI exceptions
                Console.WriteLine("WMI Error: " + ex.Message);
                return "Error: " + ex.Message;
            }
            catch (Exception ex)
            {
                // Handle any other exceptions
                Console.WriteLine("Error getting Processor ID: " + ex.Message);
                return "Error: " + ex.Message;
            }
        }


        /// <summary>
        /// Picks the first interface, in the order the system lists them, that is up and not
        /// loopback, and returns PhysicalAddress.ToString, which is hex digits without separators
        /// such as "001122AABBCC". The result changes when adapters go up or down. A code built
        /// while one adapter was active then stops matching once another becomes the first active
        /// one.
        /// </summary>
        public static string GetMACAddress()
        {
            try
            {
                // Get all network interfaces
                NetworkInterface[] networkInterfaces = NetworkInterface.GetAllNetworkInterfaces();

                // Iterate through network interfaces to find a suitable one (e.g., Ethernet adapter)
                foreach (NetworkInterface networkInterface in networkInterfaces)
                {
                    if (networkInterface.OperationalStatus == OperationalStatus.Up &&
                        networkInterface.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    {
                        // Get the MAC address (Physical Address)
                        return networkInterface.GetPhysicalAddress().ToString();
                    }
                }

                // If no suitable interface found, return a default value or handle accordingly
                return "No MAC Address Found";
            }
            catch (Exception ex)
            {
                // Handle any exceptions
                Console.WriteLine("Error getting MAC Address: " + ex.Message);
                return "Error: " + ex.Message;
            }
        }

        /// <summary>
        /// Splits a yyyyMMdd integer with division and remainder, then formats it with a full month
        /// name from the current culture. The int.MinValue returned by FindMaxValueInBatFile gives
        /// a negative year, so the DateTime constructor throws ArgumentOutOfRangeException, which
        /// activationverification catches.
        /// </summary>
        private static string ConvertDateValueToString(int dateValue)
        {
            // Convert the integer date value to year, month, and day components
            int year = dateValue / 10000;
            int month = (dateValue / 100) % 100;
            int day = dateValue % 100;

            // Create a DateTime object
            DateTime dateTime = new DateTime(year, month, day);

            // Format the DateTime object to get the desired date format
            string formattedDateString = dateTime.ToString("MMMM dd, yyyy");
            return formattedDateString;
        }
        /// <summary>
        /// Comparing yyyyMMdd integers orders them the same as the dates they encode. The test is
        /// strictly greater, so an expiry number equal to today's counts as expired. The date
        /// string is formatted before the comparison. With a missing or number-free file, that
        /// formatting throws and the empty catch leaves the label unchanged, after
        /// FindMaxValueInBatFile has already shown its own message.
        /// </summary>
        public void activationverification()
        {
            try
            {
                string batFilePath = "MicrosoftReportviewer.bat";
                string resultSearch = SearchBatFile(batFilePath, txtactivationcode.Text);


                //check the data avalabity to parse
                int maxValue = FindMaxValueInBatFile(batFilePath);
                // Get current date
                int currentDate = Convert.ToInt32(System.DateTime.Now.ToString("yyyyMMdd"));
                string result = ConvertDateValueToString(maxValue);

                // Compare the two dates
                if (maxValue > currentDate)
                {
                    // If start date is greater, it's valid until now, so it's not expired
                    lblactivationvalidated.Text = "Software Validated until: " + result;
                }
                else
                {
                    // If start date is not greater, it's expired
                    lblactivationvalidated.Text = "Software has been expired.. Contact: support@vendor.example";
                    // If start date is not greater, it's expired
                    MessageBox.Show("Software has been expired.. Contact: support@vendor.example", "Warning");
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Puts the processor ID into the hidden text box and previews each tier's end date by
        /// adding whole days to today (30, 60, 120, 180 and 365) rather than calendar months. It
        /// then refreshes the activation label. Any exception is caught and ignored, so a failure
        /// leaves later labels at their designer text.
        /// </summary>
        private void About_Load(object sender, EventArgs e)
        {
            try
            {
                txtverifycode.Focus();
                string processorId = GetProcessorId();
                txtprocessorId.Text = processorId;

                lbl1month.Text ="1 Month " + DateTime.Today.AddDays(30).ToString("yyyy-MM-dd");
                lbl2months.Text = "2 Months " + DateTime.Today.AddDays(60).ToString("yyyy-MM-dd");
                lbl4months.Text = "4 Months " + DateTime.Today.AddDays(120).ToString("yyyy-MM-dd"); ;
                lbl6months.Text = "6 Months " + DateTime.Today.AddDays(180).ToString("yyyy-MM-dd");
                lbl1year.Text = "1 Years " + DateTime.Today.AddDays(365).ToString("yyyy-MM-dd");
                activationverification();               

            }
            catch
            {

            }
        }
        /// <summary>
        /// A fresh 28-character serial is made on every call. Each value goes through
        /// Uri.EscapeDataString so spaces and ampersands cannot split the query; for example, "1
        /// Month" becomes "1%20Month". Null hardware values become empty strings. UseShellExecute
        /// must be true for a URL to be opened by the default browser instead of being treated as
        /// an executable path.
        /// </summary>
        public void redirecttoweblink(string dayslimit,string pricevl, string itemtitle)
        {
            string randomSring = GenerateRandomAlphanumeric(28);
            string processorId = GetProcessorId();
            string macaddress = GetMACAddress();

            ProcessStartInfo processStartInfo = new ProcessStartInfo();
            processStartInfo.FileName = "https://vendor.example/store/pricingdetails.php?sericalnumber=" + Uri.EscapeDataString(randomSring)
                + "&maciona=" + Uri.EscapeDataString(macaddress ?? "")
                + "&cpona=" + Uri.EscapeDataString(processorId ?? "")
                + "&days=" + Uri.EscapeDataString(dayslimit ?? "")
                + "&itemtitle=" + Uri.EscapeDataString(itemtitle ?? "")
                + "&price=" + Uri.EscapeDataString(pricevl ?? "");
            processStartInfo.UseShellExecute = true;
            // Start the process (open the web browser)
            Process.Start(processStartInfo);
        }

       

        /// <summary>
        /// Each purchase handler passes its own fixed strings. The first argument lands in the
        /// "days" parameter and the second in the "price" parameter, matching the parameter order
        /// of redirecttoweblink.
        /// </summary>
        private void btn30days_Click(object sender, EventArgs e)
        {
            string activationcode = "15t5afmQh8USaIYl3VYIEk1zGMEvrbRhffztX39C4T5fYsAenwmNBpWNCEQTjKhsupoxzApEZFyvyUwFuMAqLnrD7ipcnPdbYJsbsNVq1TzYwg2WRZ578x1m1061";
            string dayslimit= "30S4T5fYsAenwmNBpWNCEQTjKhsupoxzApEZFyvyUwFuMAqLnrD7ipcnPdbYJsbsNVq1TzYwg2WRZ578x1mU1t5afmQh8USaIYl3VYIEk1zGMEvrbRhffztX2376";
            
            redirecttoweblink(dayslimit, activationcode, "1 Month");
        }

        private void btn60days_Click(object sender, EventArgs e)
        {

            string activationcode = "19t5afmQh8USaIYl3VYIEk1zGMEvrbRhffztX39C4T5fYsAenwmNBpWNCEQTjKhsupoxzApEZFyvyUwFuMAqLnrD7ipcnPdbYJsbsNVq1TzYwg2WRZ578x1m1065";
            string dayslimit = "60OPT5fYsAenwmNBpWNCEQTjKhsupoxzApEZFyvyUwFuMAqLnrD7ipcnPdbYJsbsNVq1TzYwg2WRZ578x1mU1t5afmQh8USaIYl3VYIEk1zGMEvrbRhffztX2406";

            redirecttoweblink(dayslimit, activationcode, "2 Months");
        }

        private void btn120days_Click(object sender, EventArgs e)
        {
            string activationcode = "1175afmQh8USaIYl3VYIEk1zGMEvrbRhffztX39C4T5fYsAenwmNBpWNCEQTjKhsupoxzApEZFyvyUwFuMAqLnrD7ipcnPdbYJsbsNVq1TzYwg2WRZ578x1m1073";
            string dayslimit = "20DYT5fYsAenwmNBpWNCEQTjKhsupoxzApEZFyvyUwFuMAqLnrD7ipcnPdbYJsbsNVq1TzYwg2WRZ578x1mU1t5afmQh8USaIYl3VYIEk1zGMEvrbRhffztX2466";

            redirecttoweblink(dayslimit, activationcode,"4 Months");
        }

        private void btn180days_Click(object sender, EventArgs e)
        {
            string activationcode = "1295afmQh8USaIYl3VYIEk1zGMEvrbRhffztX39C4T5fYsAenwmNBpWNCEQTjKhsupoxzApEZFyvyUwFuMAqLnrD7ipcnPdbYJsbsNVq1TzYwg2WRZ578x1m1081";
            string dayslimit = "80ERT5fYsAenwmNBpWNCEQTjKhsupoxzApEZFyvyUwFuMAqLnrD7ipcnPdbYJsbsNVq1TzYwg2WRZ578x1mU1t5afmQh8USaIYl3VYIEk1zGMEvrbRhffztX2526";

            redirecttoweblink( dayslimit, activationcode,"6 Months");
        }

        private void btn365days_Click(object sender, EventArgs e)
        {
            string activationcode = "1395afmQh8USaIYl3VYIEk1zGMEvrbRhffztX39C4T5fYsAenwmNBpWNCEQTjKhsupoxzApEZFyvyUwFuMAqLnrD7ipcnPdbYJsbsNVq1TzYwg2WRZ578x1m1095";
            string dayslimit = "65C4DEfYsAenwmNBpWNCEQTjKhsupoxzApEZFyvyUwFuMAqLnrD7ipcnPdbYJsbsNVq1TzYwg2WRZ578x1mU1t5afmQh8USaIYl3VYIEk1zGMEvrbRhffztX2711";

            redirecttoweblink(dayslimit, activationcode,"1 Year");
        }

        private void btnbuylifetime_Click(object sender, EventArgs e)
        {
            string activationcode = "1595afmQh8USaIYl3VYIEk1zGMEvrbRhffztX39C4T5fYsAenwmNBpWNCEQTjKhsupoxzApEZFyvyUwFuMAqLnrD7ipcnPdbYJsbsNVq1TzYwg2WRZ578x1m1115";
            string dayslimit = "99D5T5fYsAenwmNBpWNCEQTjKhsupoxzApEZFyvyUwFuMAqLnrD7ipcnPdbYJsbsNVq1TzYwg2WRZ578x1mU1t5afmQh8USaIYl3VYIEk1zGMEvrbRhffztX12345";

            redirecttoweblink(dayslimit, activationcode, "Lifetime");            
        }

       
        /// <summary>
        /// Same path as the purchase buttons, with "Online Support" as the item title.
        /// </summary>
        private void lnkbuyonlinesupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string activationcode = "2295afmQh8USaIYl3VYIEk1zGMEvrbRhffztX39C4T5fYsAenwmNBpWNCEQTjKhsupoxzApEZFyvyUwFuMAqLnrD7ipcnPdbYJsbsNVq1TzYwg2WRZ578x1m1085";
            string dayslimit = "1804T5fYsAenwmNBpWNCEQTjKhsupoxzApEZFyvyUwFuMAqLnrD7ipcnPdbYJsbsNVq1TzYwg2WRZ578x1mU1t5afmQh8USaIYl3VYIEk1zGMEvrbRhffztX2526";
            redirecttoweblink(dayslimit, activationcode, "Online Support");
         
        }
        /// <summary>
        /// itempic.bat collects activated codes and MicrosoftReportviewer.bat collects expiry
        /// numbers. The steps run in order: look up the entered text, rebuild the expected code for
        /// this machine, compute the expiry, and then compare. Both files are written only on an
        /// exact match.
        /// </summary>
        private void btnsubmit_Click(object sender, EventArgs e)
        {
            
            try
            {
                string batFilePath = "itempic.bat";
                string filesystemfile = "MicrosoftReportviewer.bat";
                // SearchBatFile returns the search text itself when some line contains it. The
                // comparison below is therefore true only when the entered text equals the rebuilt
                // code and already appears in the file.
                string result = SearchBatFile(batFilePath, txtactivationcode.Text);

                string codeOntheLibrary = result;
                string processorId = GetProcessorId();
                string macaddress=GetMACAddress();

                BelrevikCodeResult getparams = GetBelrevikCode(txtactivationcode.Text);
                string fimtycode= getparams.Fimtycode;

                // Takes characters 10 to 13 of the prefix. For "3000DK60Y01D03", that is "1D03",
                // so finalcode is that prefix, then the processor ID, then the MAC, then "1D03".
                string randKey = fimtycode.Substring(10, 4);
                string finalcode = fimtycode+ processorId+ macaddress+ randKey;
                
                String validation = getparams.Validdate;
                int validationdate= Convert.ToInt32(validation);

                string currentDateString;
   
                    // Get current date
                    DateTime currentDate = DateTime.Today;
                    // Calculate date after 'days' days
                    currentDate = currentDate.AddDays(validationdate);
                    // Format currentDate as yyyyMMdd
                    currentDateString = currentDate.ToString("yyyyMMdd");
                

                string activationcodeInsert =txtactivationcode.Text;
                // Writes the expected code into the hidden text box, replacing the processor ID
                // shown there at load.
                txtprocessorId.Text = finalcode;
                if (String.IsNullOrEmpty(finalcode))
                {
                    MessageBox.Show("Please insert valid activation code.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    if(finalcode == codeOntheLibrary)
                    {
                        MessageBox.Show("Already used this activation code", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                       
                        // Activation needs the typed text to equal the rebuilt string exactly,
                        // with case and every character of the processor ID and MAC included.
                        if (finalcode == activationcodeInsert)
                        { 
                        MessageBox.Show("Activated!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            if (!File.Exists(batFilePath))
                            {
                                // Disposing the stream from File.Create releases the handle at
                                // once, so AppendToBatFile can reopen the file for appending.
                                using (File.Create(batFilePath))
                                { }
                            }
                            // The leading "\n" keeps the entry off a previous line that lacks a
                            // terminator. Blank lines this leaves behind fail int.TryParse and are
                            // skipped by FindMaxValueInBatFile.
                            AppendToBatFile(batFilePath, "\n"+finalcode);


                            if (!File.Exists(filesystemfile))
                            {
                                using (File.Create(filesystemfile))
                                { }
                            }

                            AppendToBatFile(filesystemfile, "\n"+ currentDateString);
                            // Refreshes the label right away, so the new expiry shows if it is now
                            // the largest number in the file.
                            activationverification();
                        }
                        else
                        {
                            MessageBox.Show("Invalid code!","Information",MessageBoxButtons.OK,MessageBoxIcon.Hand);
                        }
                       
                    }
                    
                }
            }catch
            {
                MessageBox.Show("An error has occurred.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Joins lines with Environment.NewLine, which normalises line endings and drops a trailing
        /// newline. A missing file or an exception yields message text instead of throwing.
        /// </summary>
        public static string ReadBatFileContent(string batFilePath)
        {
            try
            {
                if (File.Exists(batFilePath))
                {
                    string batFileContent = string.Join(Environment.NewLine, File.ReadAllLines(batFilePath));
                    return batFileContent;
                }
                else
                {
                    return "Error: The file '" + batFilePath + "' does not exist.";
                }
            }
            catch (Exception ex)
            {
                return "An error occurred: " + ex.Message;
            }
        }
        /// <summary>
        /// Matches per line with a case-sensitive, ordinal Contains. An empty search text matches
        /// the first line, but only in a file that has at least one line. A null search text throws
        /// inside the try and comes back as "An error occurred: ..." text.
        /// </summary>
        public static string SearchBatFile(string batFilePath, string searchText)
        {
            try
            {
                // Check if the bat file exists
                if (File.Exists(batFilePath))
                {
                    // Read all lines from the bat file
                    string[] lines = File.ReadAllLines(batFilePath);

                    // Search for the provided text in each line
                    for (int i = 0; i < lines.Length; i++)
                    {
                        if (lines[i].Contains(searchText))
                        {
                            return searchText;
                        }
                    }

                    return "not found";
                }
                else
                {
                    return "Error: The file '" + batFilePath + "' does not exist.";
                }
            }
            catch (Exception ex)
            {
                return "An error occurred: " + ex.Message;
            }
        }
       
        /// <summary>
        /// Append mode creates the file if it is missing, and WriteLine adds Environment.NewLine
        /// after the text. Any exception is swallowed, so callers get no sign that a write failed.
        /// </summary>
        public static void AppendToBatFile(string batFilePath, string textToAppend)
        {
            try
            {
                // Open the bat file in append mode with StreamWriter
                using (StreamWriter writer = new StreamWriter(batFilePath, true))
                {
                    // Append the received text to the file
                    writer.WriteLine(textToAppend);
                }
            }
            catch 
            {
            }
        }
        /// <summary>
        /// int.MinValue is the sentinel for a missing file, no parsable number, or an exception,
        /// and each case shows a message box first. For lines "", "abc", "42" and " 7 ", the first
        /// two fail to parse, " 7 " trims to 7, and the result is 42. A file whose only number is
        /// int.MinValue is reported as having none.
        /// </summary>
        public static int FindMaxValueInBatFile(string batFilePath)
        {
            try
            {
                // Check if the bat file exists
                if (!File.Exists(batFilePath))
                {
                    MessageBox.Show("Error: The file '" + batFilePath + "' does not exist.");
                    return int.MinValue;
                }

                // Read all lines from the bat file
                string[] lines = File.ReadAllLines(batFilePath);

                // Initialize maxValue with the minimum possible integer value
                int maxValue = int.MinValue;

                // Search for the maximum integer value in the lines
                foreach (string line in lines)
                {
                    if (int.TryParse(line.Trim(), out int value))
                    {
                        // Update maxValue if the current value is greater
                        if (value > maxValue)
                        {
                            maxValue = value;
                        }
                    }
                }

                // Check if any valid integer was found
                if (maxValue == int.MinValue)
                {
                    MessageBox.Show("Error: No valid  code  found in file '" + batFilePath + "'.");
                    return int.MinValue;
                }

                return maxValue;
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occurred: " + ex.Message);
                return int.MinValue;
            }
        }
        /// <summary>
        /// Opens a fixed address through the shell, which hands it to the default browser.
        /// </summary>
        private void lnkbuysourcecode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ProcessStartInfo processStartInfo = new ProcessStartInfo();
            
            processStartInfo.FileName = "https://market.example/source-code";
            processStartInfo.UseShellExecute = true;
            // Start the process (open the web browser)
            Process.Start(processStartInfo);
        }

        /// <summary>
        /// The typed text must be at least 28 characters long; otherwise Substring throws and the
        /// empty catch leaves every field unchanged. Characters 14 to 27 form the 14-character
        /// segment, and 24 to 27 are its last four. This matches the Substring(10, 4) that
        /// btnsubmit_Click takes from its prefix, so the output has the same layout btnsubmit_Click
        /// rebuilds.
        /// </summary>
        private void btnverifycode_Click(object sender, EventArgs e)
        {
            try
            {
                
                string processorId = GetProcessorId();
                string macaddress = GetMACAddress();
                
                string randkey = txtverifycode.Text.Substring(24, 4);

                string fimtycode = txtverifycode.Text.Substring(14, 14);
                
                // For a segment "3000DK60Y01D03", this shows "3000DK60Y01D03", then the processor
                // ID, then the MAC, then "1D03".
                txtveriedcode.Text = fimtycode + processorId + macaddress + randkey;

                // Copying into the insert tab's box means btnsubmit_Click reads the first 14
                // characters as this same segment.
                txtactivationcode.Text = txtveriedcode.Text;
                // Set to 90 on the progress bar's default 0 to 100 range; it only changes on a
                // successful build.
                progressBar1.Value = 90;
            }
            catch
            {

            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel;
        private PictureBox logoPictureBox;
        private Label labelProductName;
        private Label labelVersion;
        private Label labelCopyright;
        private Label labelCompanyName;
        private TextBox textBoxDescription;
        private Button okButton;
        /// <summary>
        /// Hidden box that holds the processor ID after load and the expected activation code after
        /// a submit.
        /// </summary>
        private TextBox txtprocessorId;
        private Button btn30days;
        private ToolTip toolTip2;
        private Button btn60days;
        private Button btn120days;
        private Label lbl1month;
        private Label lbl2months;
        private Label lbl4months;
        /// <summary>
        /// Input read by btnsubmit_Click and activationverification; btnverifycode_Click also fills
        /// it.
        /// </summary>
        private TextBox txtactivationcode;
        private Label label2;
        private Button btnsubmit;
        private GroupBox groupBox1;
        /// <summary>
        /// Shows either the valid-until date or the expiry notice set by activationverification.
        /// </summary>
        private Label lblactivationvalidated;
        private LinkLabel lnkbuysourcecode;
        private Button btn180days;
        private Button btn365days;
        private Button btnbuylifetime;
        private Label lbl6months;
        private Label lblifetime;
        private Label lbl1year;
        private LinkLabel lnkbuyonlinesupport;
        private TabControl tabactivationcntl;
        private TabPage tabpgactivationverify;
        private TabPage tabpgactivationinsert;
        /// <summary>
        /// Source text for btnverifycode_Click, which needs at least 28 characters.
        /// </summary>
        private TextBox txtverifycode;
        private Label label1;
        private Button btnverifycode;
        private Label label3;
        private TextBox txtveriedcode;
        private ProgressBar progressBar1;
        /// <summary>
        /// components owns toolTip2, which was created with the container, so disposing it here
        /// also releases the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// SuspendLayout and ResumeLayout bracket the setup so layout runs once after all controls
        /// are added. Load is wired to About_Load here. okButton is both AcceptButton and
        /// DialogResult.Cancel, so Enter or a click closes a modal dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.labelProductName = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelCopyright = new System.Windows.Forms.Label();
            this.labelCompanyName = new System.Windows.Forms.Label();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.txtprocessorId = new System.Windows.Forms.TextBox();
            this.btn30days = new System.Windows.Forms.Button();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.btn60days = new System.Windows.Forms.Button();
            this.btn120days = new System.Windows.Forms.Button();
            this.lbl1month = new System.Windows.Forms.Label();
            this.lbl2months = new System.Windows.Forms.Label();
            this.lbl4months = new System.Windows.Forms.Label();
            this.txtactivationcode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnsubmit = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblactivationvalidated = new System.Windows.Forms.Label();
            this.lnkbuysourcecode = new System.Windows.Forms.LinkLabel();
            this.btn180days = new System.Windows.Forms.Button();
            this.btn365days = new System.Windows.Forms.Button();
            this.btnbuylifetime = new System.Windows.Forms.Button();
            this.lbl6months = new System.Windows.Forms.Label();
            this.lblifetime = new System.Windows.Forms.Label();
            this.lbl1year = new System.Windows.Forms.Label();
            this.lnkbuyonlinesupport = new System.Windows.Forms.LinkLabel();
            this.tabactivationcntl = new System.Windows.Forms.TabControl();
            this.tabpgactivationverify = new System.Windows.Forms.TabPage();
            this.txtverifycode = new System.Windows.Forms.TextBox();
            this.txtveriedcode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnverifycode = new System.Windows.Forms.Button();
            this.tabpgactivationinsert = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabactivationcntl.SuspendLayout();
            this.tabpgactivationverify.SuspendLayout();
            this.tabpgactivationinsert.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67F));
            this.tableLayoutPanel.Controls.Add(this.logoPictureBox, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.labelProductName, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.labelVersion, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelCopyright, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.labelCompanyName, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.textBoxDescription, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.okButton, 1, 5);
            this.tableLayoutPanel.Location = new System.Drawing.Point(9, 6);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 6;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(525, 435);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logoPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("logoPictureBox.Image")));
            this.logoPictureBox.Location = new System.Drawing.Point(3, 3);
            this.logoPictureBox.Name = "logoPictureBox";
            this.tableLayoutPanel.SetRowSpan(this.logoPictureBox, 6);
            this.logoPictureBox.Size = new System.Drawing.Size(167, 429);
            this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.logoPictureBox.TabIndex = 12;
            this.logoPictureBox.TabStop = false;
            // 
            // labelProductName
            // 
            this.labelProductName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProductName.Location = new System.Drawing.Point(179, 0);
            this.labelProductName.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.labelProductName.MaximumSize = new System.Drawing.Size(0, 17);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Size = new System.Drawing.Size(343, 17);
            this.labelProductName.TabIndex = 19;
            this.labelProductName.Text = "Product Name";
            this.labelProductName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelVersion
            // 
            this.labelVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelVersion.Location = new System.Drawing.Point(179, 43);
            this.labelVersion.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.labelVersion.MaximumSize = new System.Drawing.Size(0, 17);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(343, 17);
            this.labelVersion.TabIndex = 0;
            this.labelVersion.Text = "Version";
            this.labelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCopyright
            // 
            this.labelCopyright.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCopyright.Location = new System.Drawing.Point(179, 86);
            this.labelCopyright.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.labelCopyright.MaximumSize = new System.Drawing.Size(0, 17);
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size(343, 17);
            this.labelCopyright.TabIndex = 21;
            this.labelCopyright.Text = "Copyright";
            this.labelCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCompanyName
            // 
            this.labelCompanyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCompanyName.Location = new System.Drawing.Point(179, 129);
            this.labelCompanyName.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.labelCompanyName.MaximumSize = new System.Drawing.Size(0, 17);
            this.labelCompanyName.Name = "labelCompanyName";
            this.labelCompanyName.Size = new System.Drawing.Size(343, 17);
            this.labelCompanyName.TabIndex = 22;
            this.labelCompanyName.Text = "Company Name";
            this.labelCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDescription.Location = new System.Drawing.Point(179, 175);
            this.textBoxDescription.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.textBoxDescription.Multiline = true;
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.ReadOnly = true;
            this.textBoxDescription.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxDescription.Size = new System.Drawing.Size(343, 211);
            this.textBoxDescription.TabIndex = 23;
            this.textBoxDescription.TabStop = false;
            this.textBoxDescription.Text = "Description";
            // 
            // okButton
            // 
            this.okButton.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.okButton.Location = new System.Drawing.Point(447, 409);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 24;
            this.okButton.Text = "&OK";
            // 
            // txtprocessorId
            // 
            this.txtprocessorId.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtprocessorId.Location = new System.Drawing.Point(945, 427);
            this.txtprocessorId.Name = "txtprocessorId";
            this.txtprocessorId.Size = new System.Drawing.Size(58, 22);
            this.txtprocessorId.TabIndex = 6;
            this.txtprocessorId.Visible = false;
            // 
            // btn30days
            // 
            this.btn30days.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.25F);
            this.btn30days.Location = new System.Drawing.Point(6, 19);
            this.btn30days.Name = "btn30days";
            this.btn30days.Size = new System.Drawing.Size(129, 69);
            this.btn30days.TabIndex = 7;
            this.btn30days.Text = "Buy 30 days";
            this.toolTip2.SetToolTip(this.btn30days, "Buy 30 days License. \r\nAfter 30 days software will be popup buy window again \r\nAlert you ..... after 30 days ");
            this.btn30days.UseVisualStyleBackColor = true;
            this.btn30days.Click += new System.EventHandler(this.btn30days_Click);
            // 
            // toolTip2
            // 
            this.toolTip2.AutomaticDelay = 800;
            this.toolTip2.AutoPopDelay = 80000;
            this.toolTip2.BackColor = System.Drawing.Color.OliveDrab;
            this.toolTip2.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.toolTip2.InitialDelay = 1;
            this.toolTip2.ReshowDelay = 1;
            this.toolTip2.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // btn60days
            // 
            this.btn60days.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.25F);
            this.btn60days.Location = new System.Drawing.Point(158, 19);
            this.btn60days.Name = "btn60days";
            this.btn60days.Size = new System.Drawing.Size(129, 69);
            this.btn60days.TabIndex = 8;
            this.btn60days.Text = "Buy 60 days";
            this.toolTip2.SetToolTip(this.btn60days, "Buy 60 days License. After 60 days software will be popup buy window again \r\nAler" +
        "t you ..... after 60 days ");
            this.btn60days.UseVisualStyleBackColor = true;
            this.btn60days.Click += new System.EventHandler(this.btn60days_Click);
            // 
            // btn120days
            // 
            this.btn120days.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.25F);
            this.btn120days.Location = new System.Drawing.Point(306, 19);
            this.btn120days.Name = "btn120days";
            this.btn120days.Size = new System.Drawing.Size(141, 69);
            this.btn120days.TabIndex = 9;
            this.btn120days.Text = "Buy 120 days";
            this.toolTip2.SetToolTip(this.btn120days, "Buy 120 days License. After 4 months software will be popup buy window again \r\nAler" +
        "t you ..... after 120 days ");
            this.btn120days.UseVisualStyleBackColor = true;
            this.btn120days.Click += new System.EventHandler(this.btn120days_Click);
            // 
            // lbl1month
            // 
            this.lbl1month.AutoSize = true;
            this.lbl1month.Location = new System.Drawing.Point(11, 91);
            this.lbl1month.Name = "lbl1month";
            this.lbl1month.Size = new System.Drawing.Size(46, 13);
            this.lbl1month.TabIndex = 11;
            this.lbl1month.Text = "1 Month";
            this.toolTip2.SetToolTip(this.lbl1month, "Next one Month");
            // 
            // lbl2months
            // 
            this.lbl2months.AutoSize = true;
            this.lbl2months.Location = new System.Drawing.Point(155, 91);
            this.lbl2months.Name = "lbl2months";
            this.lbl2months.Size = new System.Drawing.Size(51, 13);
            this.lbl2months.TabIndex = 12;
            this.lbl2months.Text = "2 Months";
            this.toolTip2.SetToolTip(this.lbl2months, "Next 60 days from today");
            // 
            // lbl4months
            // 
            this.lbl4months.AutoSize = true;
            this.lbl4months.Location = new System.Drawing.Point(307, 91);
            this.lbl4months.Name = "lbl4months";
            this.lbl4months.Size = new System.Drawing.Size(51, 13);
            this.lbl4months.TabIndex = 13;
            this.lbl4months.Text = "4 Months";
            this.toolTip2.SetToolTip(this.lbl4months, "Next 120 days from Today");
            // 
            // txtactivationcode
            // 
            this.txtactivationcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.txtactivationcode.Location = new System.Drawing.Point(6, 30);
            this.txtactivationcode.Name = "txtactivationcode";
            this.txtactivationcode.Size = new System.Drawing.Size(437, 21);
            this.txtactivationcode.TabIndex = 14;
            this.toolTip2.SetToolTip(this.txtactivationcode, "Insert Activation Code");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Insert Activation Code";
            // 
            // btnsubmit
            // 
            this.btnsubmit.Location = new System.Drawing.Point(6, 60);
            this.btnsubmit.Name = "btnsubmit";
            this.btnsubmit.Size = new System.Drawing.Size(75, 23);
            this.btnsubmit.TabIndex = 16;
            this.btnsubmit.Text = "Submit";
            this.btnsubmit.UseVisualStyleBackColor = true;
            this.btnsubmit.Click += new System.EventHandler(this.btnsubmit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lnkbuyonlinesupport);
            this.groupBox1.Controls.Add(this.btn180days);
            this.groupBox1.Controls.Add(this.btn365days);
            this.groupBox1.Controls.Add(this.btnbuylifetime);
            this.groupBox1.Controls.Add(this.lbl6months);
            this.groupBox1.Controls.Add(this.lblifetime);
            this.groupBox1.Controls.Add(this.lbl1year);
            this.groupBox1.Controls.Add(this.btn30days);
            this.groupBox1.Controls.Add(this.btn60days);
            this.groupBox1.Controls.Add(this.btn120days);
            this.groupBox1.Controls.Add(this.lbl1month);
            this.groupBox1.Controls.Add(this.lbl4months);
            this.groupBox1.Controls.Add(this.lbl2months);
            this.groupBox1.Location = new System.Drawing.Point(546, 179);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(457, 242);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "License                           ";
            // 
            // lblactivationvalidated
            // 
            this.lblactivationvalidated.AutoSize = true;
            this.lblactivationvalidated.ForeColor = System.Drawing.Color.Red;
            this.lblactivationvalidated.Location = new System.Drawing.Point(12, 448);
            this.lblactivationvalidated.Name = "lblactivationvalidated";
            this.lblactivationvalidated.Size = new System.Drawing.Size(44, 13);
            this.lblactivationvalidated.TabIndex = 18;
            this.lblactivationvalidated.Text = "validate";
            // 
            // lnkbuysourcecode
            // 
            this.lnkbuysourcecode.AutoSize = true;
            this.lnkbuysourcecode.LinkVisited = true;
            this.lnkbuysourcecode.Location = new System.Drawing.Point(546, 427);
            this.lnkbuysourcecode.Name = "lnkbuysourcecode";
            this.lnkbuysourcecode.Size = new System.Drawing.Size(87, 13);
            this.lnkbuysourcecode.TabIndex = 14;
            this.lnkbuysourcecode.TabStop = true;
            this.lnkbuysourcecode.Text = "Buy source code";
            this.lnkbuysourcecode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkbuysourcecode_LinkClicked);
            // 
            // btn180days
            // 
            this.btn180days.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.25F);
            this.btn180days.Location = new System.Drawing.Point(6, 131);
            this.btn180days.Name = "btn180days";
            this.btn180days.Size = new System.Drawing.Size(129, 69);
            this.btn180days.TabIndex = 14;
            this.btn180days.Text = "Buy 180 days";
            this.toolTip2.SetToolTip(this.btn180days, "Buy 180 days License. After 6 months software will be popup buy window again \r\nAle" +
        "rt you ..... after 180 days ");
            this.btn180days.UseVisualStyleBackColor = true;
            this.btn180days.Click += new System.EventHandler(this.btn180days_Click);
            // 
            // btn365days
            // 
            this.btn365days.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.25F);
            this.btn365days.Location = new System.Drawing.Point(158, 131);
            this.btn365days.Name = "btn365days";
            this.btn365days.Size = new System.Drawing.Size(129, 69);
            this.btn365days.TabIndex = 15;
            this.btn365days.Text = "Buy 1 Year";
            this.toolTip2.SetToolTip(this.btn365days, "Buy 365 days License. After 1 year software will be popup buy window again \r\nAler" +
        "t you ..... after 1 Year");
            this.btn365days.UseVisualStyleBackColor = true;
            this.btn365days.Click += new System.EventHandler(this.btn365days_Click);
            // 
            // btnbuylifetime
            // 
            this.btnbuylifetime.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnbuylifetime.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.25F);
            this.btnbuylifetime.Location = new System.Drawing.Point(306, 131);
            this.btnbuylifetime.Name = "btnbuylifetime";
            this.btnbuylifetime.Size = new System.Drawing.Size(141, 69);
            this.btnbuylifetime.TabIndex = 16;
            this.btnbuylifetime.Text = "Buy Lifetime";
            this.toolTip2.SetToolTip(this.btnbuylifetime, "Buy Lifetime will not expire..");
            this.btnbuylifetime.UseVisualStyleBackColor = true;
            this.btnbuylifetime.Click += new System.EventHandler(this.btnbuylifetime_Click);
            // 
            // lbl6months
            // 
            this.lbl6months.AutoSize = true;
            this.lbl6months.Location = new System.Drawing.Point(11, 203);
            this.lbl6months.Name = "lbl6months";
            this.lbl6months.Size = new System.Drawing.Size(51, 13);
            this.lbl6months.TabIndex = 17;
            this.lbl6months.Text = "6 Months";
            this.toolTip2.SetToolTip(this.lbl6months, "Next 180 days from Today");
            // 
            // lblifetime
            // 
            this.lblifetime.AutoSize = true;
            this.lblifetime.Location = new System.Drawing.Point(307, 203);
            this.lblifetime.Name = "lblifetime";
            this.lblifetime.Size = new System.Drawing.Size(43, 13);
            this.lblifetime.TabIndex = 19;
            this.lblifetime.Text = "Lifetime";
            this.toolTip2.SetToolTip(this.lblifetime, "Lifetime access");
            // 
            // lbl1year
            // 
            this.lbl1year.AutoSize = true;
            this.lbl1year.Location = new System.Drawing.Point(155, 203);
            this.lbl1year.Name = "lbl1year";
            this.lbl1year.Size = new System.Drawing.Size(38, 13);
            this.lbl1year.TabIndex = 18;
            this.lbl1year.Text = "1 Year";
            this.toolTip2.SetToolTip(this.lbl1year, "Next 365 days from Today");
            // 
            // lnkbuyonlinesupport
            // 
            this.lnkbuyonlinesupport.AutoSize = true;
            this.lnkbuyonlinesupport.LinkVisited = true;
            this.lnkbuyonlinesupport.Location = new System.Drawing.Point(155, 226);
            this.lnkbuyonlinesupport.Name = "lnkbuyonlinesupport";
            this.lnkbuyonlinesupport.Size = new System.Drawing.Size(97, 13);
            this.lnkbuyonlinesupport.TabIndex = 20;
            this.lnkbuyonlinesupport.TabStop = true;
            this.lnkbuyonlinesupport.Text = "Get Online Support";
            this.toolTip2.SetToolTip(this.lnkbuyonlinesupport, "Get Online Support send email to helpdesk@vendor.example");
            this.lnkbuyonlinesupport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkbuyonlinesupport_LinkClicked);
            // 
            // tabactivationcntl
            // 
            this.tabactivationcntl.Controls.Add(this.tabpgactivationverify);
            this.tabactivationcntl.Controls.Add(this.tabpgactivationinsert);
            this.tabactivationcntl.Location = new System.Drawing.Point(546, 9);
            this.tabactivationcntl.Name = "tabactivationcntl";
            this.tabactivationcntl.SelectedIndex = 0;
            this.tabactivationcntl.Size = new System.Drawing.Size(457, 164);
            this.tabactivationcntl.TabIndex = 19;
            // 
            // tabpgactivationverify
            // 
            this.tabpgactivationverify.Controls.Add(this.progressBar1);
            this.tabpgactivationverify.Controls.Add(this.label3);
            this.tabpgactivationverify.Controls.Add(this.txtveriedcode);
            this.tabpgactivationverify.Controls.Add(this.txtverifycode);
            this.tabpgactivationverify.Controls.Add(this.label1);
            this.tabpgactivationverify.Controls.Add(this.btnverifycode);
            this.tabpgactivationverify.Location = new System.Drawing.Point(4, 22);
            this.tabpgactivationverify.Name = "tabpgactivationverify";
            this.tabpgactivationverify.Padding = new System.Windows.Forms.Padding(3);
            this.tabpgactivationverify.Size = new System.Drawing.Size(449, 138);
            this.tabpgactivationverify.TabIndex = 0;
            this.tabpgactivationverify.Text = "Activation Verification";
            this.tabpgactivationverify.UseVisualStyleBackColor = true;
            // 
            // txtverifycode
            // 
            this.txtverifycode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.txtverifycode.Location = new System.Drawing.Point(9, 26);
            this.txtverifycode.Name = "txtverifycode";
            this.txtverifycode.Size = new System.Drawing.Size(434, 21);
            this.txtverifycode.TabIndex = 17;
            this.toolTip2.SetToolTip(this.txtverifycode, "Insert Activation Code you have purchase from website");
            // 
            // txtveriedcode
            // 
            this.txtveriedcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            this.txtveriedcode.Location = new System.Drawing.Point(10, 112);
            this.txtveriedcode.Name = "txtveriedcode";
            this.txtveriedcode.Size = new System.Drawing.Size(434, 18);
            this.txtveriedcode.TabIndex = 20;
            this.toolTip2.SetToolTip(this.txtveriedcode, "Copy the Activation Code");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "Verify Activation Code";
            // 
            // btnverifycode
            // 
            this.btnverifycode.Location = new System.Drawing.Point(9, 62);
            this.btnverifycode.Name = "btnverifycode";
            this.btnverifycode.Size = new System.Drawing.Size(75, 23);
            this.btnverifycode.TabIndex = 19;
            this.btnverifycode.Text = "Verify";
            this.btnverifycode.UseVisualStyleBackColor = true;
            this.btnverifycode.Click += new System.EventHandler(this.btnverifycode_Click);
            // 
            // tabpgactivationinsert
            // 
            this.tabpgactivationinsert.Controls.Add(this.txtactivationcode);
            this.tabpgactivationinsert.Controls.Add(this.label2);
            this.tabpgactivationinsert.Controls.Add(this.btnsubmit);
            this.tabpgactivationinsert.Location = new System.Drawing.Point(4, 22);
            this.tabpgactivationinsert.Name = "tabpgactivationinsert";
            this.tabpgactivationinsert.Padding = new System.Windows.Forms.Padding(3);
            this.tabpgactivationinsert.Size = new System.Drawing.Size(449, 138);
            this.tabpgactivationinsert.TabIndex = 1;
            this.tabpgactivationinsert.Text = "Insert Activation Code";
            this.tabpgactivationinsert.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(214, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Copy the code and paste to activation code";
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.SystemColors.Control;
            this.progressBar1.Location = new System.Drawing.Point(90, 62);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(353, 23);
            this.progressBar1.TabIndex = 22;
            // 
            // About
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1015, 472);
            this.Controls.Add(this.tabactivationcntl);
            this.Controls.Add(this.lnkbuysourcecode);
            this.Controls.Add(this.lblactivationvalidated);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtprocessorId);
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "About";
            this.Padding = new System.Windows.Forms.Padding(9, 60, 9, 9);
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "About";
            this.Load += new System.EventHandler(this.About_Load);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabactivationcntl.ResumeLayout(false);
            this.tabpgactivationverify.ResumeLayout(false);
            this.tabpgactivationverify.PerformLayout();
            this.tabpgactivationinsert.ResumeLayout(false);
            this.tabpgactivationinsert.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
