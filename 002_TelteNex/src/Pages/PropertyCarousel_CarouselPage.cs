/*
 * Shows one PropertyMenu_Page for each entry of AppSession.PropertyList as swipeable pages and
 * opens on the property whose ClientAccountNo was passed in. On iOS it also adds an Options
 * toolbar item that sends "OpenMenu".
 */
using TelteNex.ViewModels;
using TelteNex.Components;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace TelteNex.Pages
{
    class PropertyCarousel_CarouselPage : CarouselPage
    {
        public PropertyCarousel_CarouselPage(string clientAccountNo)
        {
            IEnumerable<PropertyMenu_ViewModel> model = new PropertyModelCollection(AppSession.PropertyList);
            var clickedIndex = model.ToList().FindIndex(x => x.ClientAccountNo == clientAccountNo);

            foreach (PropertyMenu_ViewModel item in model)
            {
                Children.Add(new PropertyMenu_Page(item));
            }

            if (Device.OS == TargetPlatform.iOS)
            {
                ToolbarItems.Add(new ToolbarItem("Options", null, ()=> 
                {
                    MessagingCenter.Send<PropertyCarousel_CarouselPage>(this, "OpenMenu");
                }));
            }

            // clientAccountNo must match an entry, because FindIndex gives -1 otherwise and
            // ElementAt then throws.
            CurrentPage = Children.ElementAt(clickedIndex);
        }
    }
}
