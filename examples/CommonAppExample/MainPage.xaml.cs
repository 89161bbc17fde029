/*
 * Sets the main page's controls once InitializeComponent has created them: a volume counter from 0
 * to 10 starting at 5, and a name prompt that greets whatever is entered.
 */
using Common.App.Base;

namespace CommonAppExample
{
    public partial class MainPage : PageBase
    {
        public MainPage()
        {
            InitializeComponent();

            PlusMinus.MainText = "Volume";
            PlusMinus.NumberMin = 0;
            PlusMinus.NumberMax = 10;
            PlusMinus.Number = 5;

            TextInput.Init("Your name:", a_Text => TextBlockEntered.Text = "Hello " + a_Text);
        }
    }
}
