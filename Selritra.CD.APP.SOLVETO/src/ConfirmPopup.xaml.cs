/*
 * Asks a yes-or-no question: the constructor stores the title and message, and both buttons
 * complete Proccess with their answer.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Selritra.CD.APP.SOLVETO
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfirmPopup : PopupBase
    {
        #region Fields

        public string YesButtonText { get; set; }
        public string NoButtonText { get; set; }

        #endregion

        #region Constructor
        public ConfirmPopup(string title, string message)
        {           
            InitializeComponent();

            _message = message;
            _title = title;

            // Labels are copied when the popup appears, so YesButtonText and NoButtonText must be
            // set before it is shown; an unset property gives an empty label.
            OnApearing = () => {

                btnNo.Text = NoButtonText;
                btnYes.Text = YesButtonText;        
                
            };

            // Neither handler pops the popup; each only completes Proccess, false for No and true
            // for Yes.
            btnNo.Clicked += (object sender, EventArgs args) =>
            {
                Proccess.SetResult(false);
            };
            btnYes.Clicked += (object sender, EventArgs args) =>
            {
                Proccess.SetResult(true);
            };
        }

        #endregion Constructors
    }
}
