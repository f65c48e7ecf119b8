using System.Collections.Generic;
using TelteNex.Helper_Classes;

namespace TelteNex.ViewModels
{
    /// <summary>
    /// The property menus of the session's property list: one PropertyMenu_ViewModel per property,
    /// in the list's order.
    /// </summary>
    public class PropertyModelCollection : List<PropertyMenu_ViewModel>
    {
        public PropertyModelCollection(IEnumerable<PropertiesListPage_ViewModel.Property> properties)
        {
            foreach (PropertiesListPage_ViewModel.Property property in properties)
            {
                Add(new PropertyMenu_ViewModel
                {
                    ClientID = property.ClientID,
                    // The prefixed text the list shows, which is what a tapped row hands on.
                    ClientAccountNo = property.ClientAccountNo,
                    Balance = property.CurrentBalance.ToString(),
                    CurrentBalance = Converter.Currency(property.CurrentBalance),
                    DevID = property.DevelopmentID,
                    DevName = property.DevelopmentName,
                    BlockID = property.BlockID,
                    PropertyID = property.PropertyID,
                    Authorised = property.Authorised
                });
            }
        }
    }
}
