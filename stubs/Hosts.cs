// Stand-ins for the Glimpse and EPiServer CMS hosts.
using System.Collections.Generic;
using EPiServer.DataAbstraction;
using EPiServer.Web.Routing;

namespace Glimpse.Core.Extensibility {
    /// <summary>
    /// Imitates Glimpse's tab base and EPiServer's page routing and content types, all served by
    /// one shared ServiceLocator object.
    /// </summary>
    public interface ITabContext { }
}

namespace Glimpse.AspNet.Extensibility {
    public abstract class AspNetTab {
        public abstract object GetData(
            Glimpse.Core.Extensibility.ITabContext context);
        public abstract string Name { get; }
    }
}

namespace EPiServer.Web.Routing {
    public interface IPageRouteHelper {
        PageData Page { get; }
    }
    public record PageData(
        int ContentTypeID, IEnumerable<PropertyData> Property);
    public record PropertyData(
        string Name, object Value, int OwnerTab, int FieldOrder);
}

namespace EPiServer.DataAbstraction {
    public interface IContentTypeRepository {
        ContentType Load(int id);
    }
    public record ContentType(string Name);
}

namespace EPiServer.ServiceLocation {
    public class ServiceLocator
        : IPageRouteHelper, IContentTypeRepository {
        public static ServiceLocator Current { get; } = new();
        public PageData Page { get; set; }
        public Dictionary<int, ContentType> Types { get; } = new();
        public ContentType Load(int id) => Types[id];
        public T GetInstance<T>() => (T)(object)this;
    }
}
