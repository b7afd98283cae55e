/*
 * Copies the fields of an API PayInfo into read-only properties. A null payInfo throws on the
 * first member access.
 */
using Tubedown.Models.ApiData;

namespace Tubedown.Models
{
    public class PayInfoModel
    {
        public int Month { get; private set; }
        public int Price { get; private set; }
        public string QRCode { get; private set; }
        public string Order { get; private set; }

        public PayInfoModel(PayInfo payInfo)
        {
            Month = payInfo.month;
            // Integer division truncates, so 1999 becomes 19 and any value below 100 becomes 0.
            Price = payInfo.price / 100;
            QRCode = payInfo.qrcode;
            Order = payInfo.order;
        }
    }
}
