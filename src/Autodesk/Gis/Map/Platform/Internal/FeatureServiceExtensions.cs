/*
 * Adds extension methods to MgFeatureService that create file-based feature sources and read facts
 * from a feature source's resource XML. CreateDataStoreAndApplySchema picks a provider from the
 * file extension. GetFileName first calls GetProviderName, then reads the same resource XML again
 * to find the parameter that holds the file path. IsFileBasedConnectionReadOnly builds on
 * GetFileName and checks the file's read-only attribute. IsConnected and GetConnectionName cast
 * the services to the AcMap types and return false or an empty string when the cast fails.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;

using OSGeo.MapGuide;

namespace Autodesk.Gis.Map.Platform.Internal
{
    /// <summary>
    /// Utility class that contains functions providing additional services for a feature service.
    /// </summary>
    public static class FeatureServiceExtensions
    {
        /// <summary>
        /// A few file type providers and their extensions.
        /// </summary>
        public static readonly string SDFProvider       = "OSGeo.SDF";
        /// <summary>
        /// Extensions are compared after ToLower, so these values must stay lower-case or no file
        /// would ever match.
        /// </summary>
        public static readonly string SDFExtension      = ".sdf";  // keep lower letters
        public static readonly string SqliteProvider    = "OSGeo.SQLite";
        public static readonly string SqliteExtension   = ".sqlite"; // keep lower letters
        public static readonly string SHPProvider       = "OSGeo.SHP";
        public static readonly string SHPExtension      = ".shp";
        public static readonly string PostgreSQLProvider= "PostgreSQL";
        public static readonly string FGDBProvider      = "Autodesk.FGDB";
        public static readonly string FGDBGeometryName  = "Shape";
        public static readonly string ArcGISProProvider = "Autodesk.ArcGISPro";

        /// <summary>
        /// Creates an SDF, SQLite or SHP file at a given location and applies a schema to it.
        /// </summary>
        public static void CreateDataStoreAndApplySchema(this MgFeatureService featureService, string fileName, MgResourceIdentifier resId, string coordSysWKT, MgFeatureSchema featureSchema)
        {                        
            const string spatialContext = "Default Spatial Context";

            FileInfo fi = new FileInfo(fileName);

            //get provider name based on file type
            string provider = SqliteProvider;
            // For example, "Parcels.SDF" lowers to ".sdf" and selects OSGeo.SDF. An unknown
            // extension keeps the SQLite default, and the assert fires only in debug builds.
            if (fi.Extension.ToLower() == SDFExtension)
                provider = SDFProvider;
            else if (fi.Extension.ToLower() == SHPExtension)
                provider = SHPProvider;
            else if (fi.Extension.ToLower() == SqliteExtension)
                provider = SqliteProvider;
            else
                Debug.Assert(false, "Unsupported file type!");

            // The file path is not a constructor argument; it must be set on the params before
            // CreateFeatureSource is called.
            MgFileFeatureSourceParams fsParams = new MgFileFeatureSourceParams(provider, spatialContext, coordSysWKT, featureSchema);
            fsParams.FileName = fileName;
            featureService.CreateFeatureSource(resId, fsParams);
        }

        /// <summary>
        /// Gets the provider name of the specified feature source.
        /// </summary>
        public static string GetProviderName(this MgFeatureService featureService, MgResourceService resourceService, string resourceId)
        {
            // The resource XML must have a Provider child under its root, otherwise Element
            // returns null and reading Value throws.
            MgByteReader rdr = resourceService.GetResourceContent(new MgResourceIdentifier(resourceId));

            //get the file name from the resource
            string xmlContent = rdr.ToString();
            XDocument xDoc = XDocument.Parse(xmlContent);

            return xDoc.Root.Element("Provider").Value;
        }

        /// <summary>
        /// Gets the name of the file that backs up a given feature source.
        /// </summary>
        public static string GetFileName(this MgFeatureService featureService, MgResourceService resourceService, string resourceId)
        {
            string fileParameterName;
            string providerName = GetProviderName(featureService, resourceService, resourceId);
            // Contains is used instead of equality, so a provider name carrying a suffix, such as
            // "OSGeo.SDF.3.2", still matches. Any other provider yields an empty string.
            if (!providerName.Contains(SDFProvider) && !providerName.Contains(SqliteProvider) && !providerName.Contains(SHPProvider))
                return string.Empty;

            MgByteReader rdr = resourceService.GetResourceContent(new MgResourceIdentifier(resourceId));

            //get the file name from the resource
            string xmlContent = rdr.ToString();

            // SHP sources store their path under DefaultFileLocation, while SDF and SQLite sources
            // use File.
            fileParameterName = providerName.Contains(SHPProvider) ? "DefaultFileLocation" : "File";

            XDocument xDoc = XDocument.Parse(xmlContent);
            // Pairs each Parameter element with each of its children and keeps the pairs whose
            // Name child equals the wanted name. It then returns that Parameter's Value. First
            // throws if no parameter matches.
            string fileName = xDoc.Root.Elements("Parameter")
                        .SelectMany(el => el.Elements(), (el, p) => new { el, p })
                        .Where(e => e.p.Name == "Name" && e.p.Value == fileParameterName)
                        .Select(e => e.el.Element("Value").Value)
                        .First();
                        
            Debug.Assert(!string.IsNullOrEmpty(fileName));
            return fileName;
        }

        /// <summary>
        /// Returns false if the file-based connection is read-write.
        /// </summary>
        public static bool IsFileBasedConnectionReadOnly(this MgFeatureService featureService, MgResourceService resourceService, string resourceId)
        {
            string file = GetFileName(featureService, resourceService, resourceId);
            // An empty name means a provider that is not file-based, which is reported as not
            // read-only.
            if (!string.IsNullOrEmpty(file))
            {
                FileInfo fi = new FileInfo(file);
                Debug.Assert(fi.Exists);
                // A file that does not exist is also reported as not read-only in release builds.
                if (fi.Exists)
                    return fi.IsReadOnly;
            }
            return false;
        }

        public static bool IsConnected(this MgFeatureService featureService, MgResourceIdentifier resourceId)
        {
            // Only AcMapFeatureService can answer this; any other implementation returns false.
            Debug.Assert(featureService is AcMapFeatureService);
            AcMapFeatureService acMapFeatureService = featureService as AcMapFeatureService;
            if (null == acMapFeatureService)
                return false;
            return acMapFeatureService.IsConnectedInternal(resourceId);
        }

        public static string GetConnectionName(this MgFeatureService featureService, MgResourceService resourceService, MgResourceIdentifier resourceId)
        {
            // Names can only be resolved through AcMapResourceService; any other service yields an
            // empty string.
            AcMapResourceService acMapResourceService = resourceService as AcMapResourceService;
            Debug.Assert(acMapResourceService != null);
            if (acMapResourceService == null)
                return string.Empty;
            return acMapResourceService.GetName(resourceId);
        }
    }
}
