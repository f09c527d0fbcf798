/*
 * Declares a method attribute for Map event handlers, along with groups of integer and string
 * constants for the Map platform API.
 */
namespace Autodesk.Gis.Map.Platform
{
    using System;
    /// <summary>
    /// Usable only on methods and not inherited by overriding methods, as set by AttributeUsage.
    /// </summary>
    [Serializable]
    [AttributeUsage(AttributeTargets.Method, Inherited=false)]
    public sealed class AcMapEventAttribute : Attribute
    {
        /// <summary>
        /// Defaults to true; ThrowException reads and writes this field directly.
        /// </summary>
        internal bool m_throwException = true;

        public bool ThrowException
        {
            get
            {
                return this.m_throwException;
            }
            set
            {
                this.m_throwException = value;
            }
        }
    }

    public class MapApi
    {
    }

    /// <summary>
    /// The values are distinct powers of two: 1, 2, 4 and 8.
    /// </summary>
    public class AcMapMapObjectModifiedEventInfo
    {
        public const int Name = 1;
        public const int ParentChanged = 8;
        public const int LayerSelectability = 4;
        public const int Visibility = 2;
    }

    /// <summary>
    /// The codes are not contiguous: they run from 0 to 3, then 5, 6 and 9.
    /// </summary>
    public class AcMapPrintLayoutElementModifiedEventInfo
    {
        public const int MapViewport_AssociatedMapUnerased = 3;
        public const int MapViewport_AssociatedMapErased = 2;
        public const int MapViewport_MapAssociationChanged = 1;
        public const int MapViewport_NoChange = 0;
        public const int MapViewport_ViewportScaleModified = 9;
        public const int MapViewport_ViewportModified = 6;
        public const int MapViewport_HiddenLayersChanged = 5;
    }

    /// <summary>
    /// Mixes string property names with integer status values 1, 2 and 4.
    /// </summary>
    public class ClassSystemProperties
    {
        public const string FeatureLockStatus = "GwsLockMode";
        public const int FeatureStatusDeleted = 4;
        public const int FeatureStatusModified = 2;
        public const int FeatureStatusNew = 1;
        public const string FeatureStatus = "GwsStatus";
        public const string SessionId = "GwsId";
    }

    public class ColumnType
    {
        public const int IdColumn = 4;
        public const int DescriptionColumn = 5;
        public const int NotDefined = 0;
        public const int XColumn = 1;
        public const int YColumn = 2;
        public const int ZColumn = 3;
    }

    public class EditMode
    {
        public const int EditSet = 0;
        public const int DirectUpdate = 1;
    }

    public class EntityType
    {
        public const int AutoCADEntity = 0;
        public const int FeatureEntity = 1;
        public const int BulkEntity = 2;
    }
}
