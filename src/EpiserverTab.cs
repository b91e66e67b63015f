/*
 * Gets the current page and its content type through the service locator and returns key/value
 * rows for Glimpse to show under the tab named by Name.
 */
using EPiServer.ServiceLocation;
using EPiServer.Web.Routing;
using Glimpse.AspNet.Extensibility;
using Glimpse.Core.Extensibility;
using System.Collections.Generic;
using System.Linq;

namespace Braverio.Glimpse.Episerver {
    public class EpiserverTab : AspNetTab {

        public override object GetData(ITabContext context)
        {
            var x = new List<object>();
            var page = ServiceLocator.Current.GetInstance<IPageRouteHelper>().Page;
            // When no page is routed, the list stays empty and is returned without error.
            if (null != page)
            {
                var contentType = ServiceLocator.Current.GetInstance<EPiServer.DataAbstraction.IContentTypeRepository>().Load(page.ContentTypeID);
                x.Add(new { Key = "Content type", Value = contentType.Name});
                // Sorts by OwnerTab first, with FieldOrder breaking ties within a tab.
                x.Add(new { Key = "Properties", Value = page.Property.OrderBy(p => p.OwnerTab).ThenBy(p => p.FieldOrder).Select(p => new { Key = p.Name, Value = p.Value }) });
            }
            return x;
        }

        public override string Name => "Episerver";
    }
}
