using System;
using Autodesk.Gis.Map.Platform.Internal;

namespace Autodesk.Gis.Map.Platform.Internal {


/// <summary>
/// Type of vertical justificatoin to apply to a label
/// </summary>
public class AcMapLabelVertical
{
    /// <summary>
    /// Descent text justify vertical constant
    /// </summary>
    public const short kDescent = 0;
    /// <summary>
    /// Base text justify vertical constant
    /// </summary>
    public const short kBase = 1;
    /// <summary>
    /// Half text justify vertical constant
    /// </summary>
    public const short kHalf = 2;
    /// <summary>
    /// Cap text justify vertical constant
    /// </summary>
    public const short kCap = 3;
    /// <summary>
    /// Ascent text justify vertical constant
    /// </summary>
    public const short kAscent = 4;
}

/// <summary>
/// Type of horizontal justification to apply to a label
/// </summary>
public class AcMapLabelHorizontal{
    /// <summary>
    /// Left text justify horizontal constant
    /// </summary>
    public const short kLeft = 0;
    /// <summary>
    /// Center text justify horizontal constant
    /// </summary>
    public const short kCenter = 1;
    /// <summary>
    /// Right text justify horizontal constant
    /// </summary>
    public const short kRight = 2;
}

/// <summary>
/// Type of label to create
/// </summary>
public class AcMapLabelType {
    /// <summary>
    /// creates a regular label
    /// </summary>
    public const short kLabel = 0;
    /// <summary>
    /// creates a regular symbol.  A symbol label is one that displays an icon instead of displaying the text in the expression of the label.
    /// If this option is selected, the icon for the symbol is defined by the expression
    /// </summary>
    public const short kSymbol = 1;
    /// <summary>
    /// creates a label that is editable by users.  Editable labels are the ones that use Autodesk's InPlace Text Editor for editing the label text.
    /// This is a WYSIWYG editor in drawing space and provides a rich set of tools to modify the way the label looks
    /// </summary>
    public const short kEditable = 2;
    /// <summary>
    /// creates an AutoCAD text label that provides its styling attributes from a pre-configured KeyInterpreter.
    /// If this option is selected, the labels style properties are not user adjustable.  Configured labels always pull their display
    /// properties from an XML KeyInterpreter defined by the GIS server administrator
    /// </summary>
    public const short kConfigured = 4;
    /// <summary>
    /// creates an AcMapLabel that is both symbol creating and editable
    /// </summary>
    public const short kEditableSymbol = 3;
    /// <summary>
    /// creates an AcMapLabel that is both defined by XML and draws symbols for it's content
    /// </summary>
    public const short kConfiguredSymbol = 5;
    /// <summary>
    /// creates an AcMapLabel that is editable, symbol and configured XML label
    /// </summary>
    public const short kEditableConfiguredSymbol = 7;
};
}
