/*
 * Builds a table cell that shows a bold header above a dimmer description, framed and coloured
 * from the shared AppSession menu settings. The caller's tap recognizer is attached to the inner
 * stack, so tapping the coloured area fires it.
 */
using Xamarin.Forms;

namespace TelteNex.Components
{
    public class MenuButton : ViewCell
    {
        public MenuButton(string header, string desc, TapGestureRecognizer tap)
        {
            Height = 110;
            var select = new Frame() { Padding = 2, HasShadow = false };
            // The recognizer sits on the stack rather than the frame, so the frame's 2-unit
            // padding border lies outside the tappable area.
            var grid = new StackLayout() { GestureRecognizers = { tap }, Padding = 5, BackgroundColor = AppSession.MenuButtonColour};

            // In one column, the header goes in the 30-high row 0 and the description in the
            // 70-high row 1.
            grid.Children.Add(new Grid()
            {
                Padding = new Thickness(10, 10),
                ColumnDefinitions = {
                    new ColumnDefinition()
                },
                RowDefinitions={
                    new RowDefinition { Height = 30 },
                    new RowDefinition { Height = 70 }
                },
                Children = {
                    { new Label(){ Text = header, TextColor = AppSession.MenuButtonTextColour, FontSize = 20, FontAttributes = FontAttributes.Bold }, 0, 0},
                    { new Label(){ Text = desc, TextColor = AppSession.MenuButtonTextColour, FontSize = 14, Opacity=0.8}, 0, 1 }
                }
            });
            select.Content = grid;
            this.View = select;
        }
    }
}
