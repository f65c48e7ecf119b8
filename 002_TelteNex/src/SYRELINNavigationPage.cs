using System;
using System.Linq;
using Xamarin.Forms;

namespace TelteNex
{
    /// <summary>
    /// force back button to behave correctly on iOS tablets
    /// </summary>
    public class SYRELINNavigationPage : NavigationPage
    {
        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="root"></param>
        public SYRELINNavigationPage(Page root) : base(root) {}

        /// <summary>
        /// override
        /// </summary>
        /// <returns></returns>
        protected override bool OnBackButtonPressed()
        {
            //to avoid entire app being hidden behind contact page being pushed, block attemt if back stack is too small
            if (Navigation.ModalStack.Count < 2 && Navigation.NavigationStack.Count < 2)
            {
                // Returning true marks the back press handled, so the platform does not close the
                // app.
                return true;
            }
            else
            {
                // With two or more pages on either stack, normal pop behaviour applies.
                return base.OnBackButtonPressed();
            }
        }
    }
}
