/*
 * Starts the message loop with the customer update form as its main window.
 */
using System.Windows.Forms;

namespace PersonelTakip {
    static class Program {
        static void Main() {
            Application.Run(new Update_Customer_Screen());
        }
    }
}
