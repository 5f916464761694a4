namespace Restpos_winform
{
    /// <summary>
    /// Sales register state: resumesalesstatus "1" means the cart came from the held order
    /// holdtransactionID; "2" means it did not.
    /// </summary>
    public class parameter
    {
        public static string resumesalesstatus;
        public static string holdtransactionID;
    }
}
