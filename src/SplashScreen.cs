/*
 * Shows the Splash form modally from the constructor, blocking the caller until it closes, then
 * disposes it.
 */
using System.Windows.Forms;

namespace PrizmViewerConfig
{
    public class SplashScreen
    {
        private Splash formSplash;

        public SplashScreen() 
        {
            Show();
        }

        private void Show() 
        { 
            using (formSplash = new Splash()) 
            {
                formSplash.ShowDialog();                
            }
            
        }        
    }
}
