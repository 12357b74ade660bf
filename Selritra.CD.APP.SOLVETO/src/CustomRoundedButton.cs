/*
 * A Button with no added behavior except being kept out of the accessibility tree.
 */
using Xamarin.Forms;

namespace Selritra.CD.APP.SOLVETO
{
    public class CustomRoundedButton : Button
    {
        public CustomRoundedButton()
        {
            AutomationProperties.SetIsInAccessibleTree(this, false);
        }
    }
}
