namespace Tubedown.Models.ApiData
{
    /// <summary>
    /// Property names are lowercase so default Newtonsoft matching binds them to the payment API's
    /// JSON fields without attributes; price is in hundredths of a yuan.
    /// </summary>
    public class PayInfo
    {
        public int month { get; set; }
        public int price { get; set; }
        public string qrcode { get; set; }
        public string order { get; set; }
    }
}
