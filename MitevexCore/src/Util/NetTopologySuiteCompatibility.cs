using System.Collections.ObjectModel;

namespace NetTopologySuite.Features
{
    /// <summary>
    /// The NetTopologySuite 1.x members the code uses that NetTopologySuite 2 dropped: a feature
    /// collection held its features in Features (in 2 it is that collection itself), and an
    /// attributes table took new attributes through AddAttribute (in 2, Add).
    /// </summary>
    public static class NetTopologySuiteCompatibility
    {
        extension(FeatureCollection featureCollection)
        {
            public Collection<IFeature> Features => featureCollection;
        }

        public static void AddAttribute(this IAttributesTable attributes, string attributeName, object value)
        {
            attributes.Add(attributeName, value);
        }
    }
}
