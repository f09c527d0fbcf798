using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

using OSGeo.MapGuide;

namespace Autodesk.Gis.Map.Platform.Internal
{
    /// <summary>
    /// Utility class that contains functions providing additional services for a resource service.
    /// </summary>
    public static class ResourceServiceExtensions
    {
        /// <summary>
        /// Gets all resources of a given type in the repository.
        /// </summary>
        public static Dictionary<string, string> GetAllResources(this MgResourceService resourceService, string resourceType)
        {
            // Keys are full resource ids and values are bare resource names. Duplicate ids
            // overwrite each other.
            Dictionary<string, string> resources = new Dictionary<string, string>();

            // Depth -1 enumerates the whole Library tree recursively.
            MgByteReader byteReader = resourceService.EnumerateResources(new MgResourceIdentifier("Library://"), -1, resourceType);

            //get the file name from the resource
            string xmlContent = byteReader.ToString();
            XDocument xDoc = XDocument.Parse(xmlContent);
                
            IEnumerable<XElement> resourceIdElements = xDoc.Root.Elements("ResourceDocument").Elements("ResourceId");
            foreach (XElement el in resourceIdElements)
            {
                string resourceId = el.Value;
                if (string.IsNullOrEmpty(resourceId))
                    continue;

                string patt = "Library:.*/(.*)." + resourceType + "$";
                Regex regex = new Regex(patt, RegexOptions.IgnoreCase);
                if (regex.IsMatch(resourceId))
                    resources[resourceId] = regex.Match(resourceId).Groups[1].Value;
            }
            return resources;
        }
    }
}
