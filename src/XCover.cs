/*
 * Colours a WPF Border like an LED: a status value picks its background brush, which is either
 * built as an opaque colour from RGB bytes or taken from Brushes.
 */
using System.Windows.Controls;
using System.Windows.Media;

namespace LIVE204
{
    /// <summary>
    /// UI Cover for LIVE204.
    /// </summary>
    public class XCover
    {
        public enum LED_Status
        {
            led_default = 0,
            led_green = 1,
            led_red = 2
        }


        /// <summary>
        /// Alpha is fixed at 0xFF, so every brush returned here is fully opaque.
        /// </summary>
        public static SolidColorBrush brushFromRGB(byte r, byte g, byte b)
        {
            Color c = Color.FromArgb(0xFF, r, g, b);
            return new SolidColorBrush(c);
        }

        /// <summary>
        /// 设置LED颜色状态.
        /// </summary>
        public static void setLedStatus(LED_Status ledst, Border led)
        {
            // A null border is ignored rather than throwing.
            if (null == led)
                return;

            // Values outside the three named cases match no branch and leave the background as it
            // was.
            switch (ledst)
            {
                case LED_Status.led_default:
                    led.Background = brushFromRGB(180, 180, 180);
                    break;

                case LED_Status.led_green:
                    led.Background = brushFromRGB(0x00, 0xFF, 0x00);
                    break;

                case LED_Status.led_red:
                    led.Background = Brushes.Red;
                    break;
            }
        }

    }
}
