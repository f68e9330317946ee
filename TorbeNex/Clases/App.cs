/*
 * Holds one static exit flag that any code can read or set.
 */
namespace TorbeNex.Clases
{
    public class App
    {
        private static bool exit;

        public static bool Exit { get => App.exit; set => App.exit = value; }
    }
}
