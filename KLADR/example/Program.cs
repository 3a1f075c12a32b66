using System;

namespace KladrExample
{
    /// <summary>
    /// An address relative to the default locality Тула г (71 000 001 000): printed, edited against the
    /// classifier, printed again.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            var address = new KLADR.KLADR();
            address.DefaultKladr = "71000001000";
            address.Address = "ТУЛЬСКАЯ ОБЛ,,ТУЛА Г,,СОВЕТСКАЯ УЛ,5,12";
            Console.WriteLine(address);
            address.InteractiveEdit();
            Console.WriteLine(address.Address);
            Console.WriteLine(address);
        }
    }
}
