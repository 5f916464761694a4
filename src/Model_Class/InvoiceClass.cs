namespace Restpos_winform
{
    /// <summary>
    /// Ids handed between handlers: the sale being printed and the newest salary id.
    /// </summary>
    public class InvoiceClass
    {
        public static string salesidsr;
        public static string invoiceNo;
    }
}
