using System.Runtime.InteropServices;
using Autodesk.Gis.Map.Platform;
using Autodesk.Gis.Map.Platform.Internal;
using OSGeo.MapGuide;
using Xunit;
using Codes = Autodesk.Gis.Map.Platform.Internal.AcMapEditingService.DigitizeReturnCodes;

namespace MapApi.Tests;

public class EditingTests
{
    [DllImport("MapApi")] static extern IntPtr Host_GetStr(IntPtr o, [MarshalAs(UnmanagedType.LPStr)] string name);
    [DllImport("MapApi")] static extern void Host_InsertObj(IntPtr o, int i, IntPtr v);

    static AcMapEditingService Svc => AcMapEditingService.GetInstance();

    static string Str(IntPtr o, string name)
    {
        IntPtr p = Host_GetStr(o, name);
        string s = Marshal.PtrToStringUni(p);
        Marshal.FreeCoTaskMem(p);
        return s;
    }

    // The person's picks (x y pairs), then Enter unless told otherwise; returns the picks' args record.
    static IntPtr Pick(params double[] xy)
    {
        IntPtr a = Host.Host_New(0);
        foreach (double v in xy) Host.Host_InsertNum(a, -1, v);
        Host.Host_PersonAction("Pick", IntPtr.Zero, a);
        return a;
    }

    static long Act(string action, IntPtr subject, params (string Name, object Value)[] values)
    {
        IntPtr a = Host.Host_New(0);
        foreach (var (n, v) in values)
            if (v is string s) Host.Host_SetStr(a, n, s);
            else if (v is IntPtr p) Host.Host_SetObj(a, n, p);
            else Host.Host_SetInt(a, n, Convert.ToInt64(v));
        long r = Host.Host_PersonAction(action, subject, a);
        Host.Host_Release(a);
        return r;
    }

    // A layer record over a feature source and class, as the host would hand one to a plug-in.
    static AcMapLayer Layer(string source, string cls)
    {
        IntPtr p = Host.Host_New(30004);
        Host.Host_SetStr(p, "FeatureSourceId", source);
        Host.Host_SetStr(p, "FeatureClassName", cls);
        return new AcMapLayer(p, true);
    }

    // Subscribes to every editing event, noting the events raised in order, until disposed.
    sealed class Log : IDisposable
    {
        public readonly List<string> Events = new List<string>();
        readonly AcMapEditingService s = Svc;
        void Note(string n) => Events.Add(n);
        readonly FeatureToBeDigitizedHandler tbd; readonly FeatureDigitizedHandler d; readonly FeatureDigitizeCanceledHandler dc;
        readonly FeatureDigitizeUpdatedHandler du; readonly FeatureToBeGripEditedHandler tbg; readonly GripEditBeginHandler gb;
        readonly GripEditDragHandler gd; readonly GripEditEndHandler ge; readonly CreateCommandInvokedHandler cc;
        readonly MapAppendContextMenuHandler cm; readonly BulkCommandStartedHandler bs; readonly BulkCommandEndedOrCancelledHandler be;
        readonly BulkFeaturesToBeErasedHandler bfe; readonly IsEditingCloningSupportedHandler ics; readonly AddDigitizePromptHandler adp;
        readonly DigitizeKeyWordSelectedHandler kws; readonly FeaturesToBeClonedHandler ftc; readonly FeaturesClonedHandler fc;
        readonly FeaturesCloneCanceledHandler fcc;
        public Log()
        {
            s.FeatureToBeDigitized += tbd = (o, e) => Note("ToBeDigitized");
            s.FeatureDigitized += d = (o, e) => Note("Digitized");
            s.FeatureDigitizeCanceled += dc = (o, e) => Note("DigitizeCanceled");
            s.FeatureDigitizeUpdated += du = (o, e) => Note("DigitizeUpdated");
            s.FeatureToBeGripEdited += tbg = (o, e) => Note("ToBeGripEdited");
            s.GripEditBegin += gb = (o, e) => Note("GripBegin");
            s.GripEditDrag += gd = (o, e) => Note("GripDrag");
            s.GripEditEnd += ge = (o, e) => Note("GripEnd");
            s.CreateCommandInvoked += cc = (o, e) => Note("CreateCommand");
            s.MapAppendContextMenu += cm = (o, e) => Note("ContextMenu");
            s.BulkCommandStarted += bs = (o, e) => Note("BulkStarted " + e.GlobalCmdName);
            s.BulkCommandEndedOrCancelled += be = (o, e) => Note((e.CommandWasCancelled ? "BulkCancelled " : "BulkEnded ") + e.GlobalCmdName);
            s.BulkFeaturesToBeErased += bfe = (o, e) => Note("ToBeErased");
            s.IsEditingCloningSupported += ics = (o, e) => Note("CloningSupported?");
            s.AddDigitizePrompt += adp = (o, e) => Note("Prompt");
            s.DigitizeKeyWordSelected += kws = (o, e) => Note("KeyWord " + e.SelectedOption);
            s.FeaturesToBeCloned += ftc = (o, e) => Note("ToBeCloned");
            s.FeaturesCloned += fc = (o, e) => Note("Cloned");
            s.FeaturesCloneCanceled += fcc = (o, e) => Note("CloneCanceled");
        }
        public void Dispose()
        {
            s.FeatureToBeDigitized -= tbd; s.FeatureDigitized -= d; s.FeatureDigitizeCanceled -= dc; s.FeatureDigitizeUpdated -= du;
            s.FeatureToBeGripEdited -= tbg; s.GripEditBegin -= gb; s.GripEditDrag -= gd; s.GripEditEnd -= ge;
            s.CreateCommandInvoked -= cc; s.MapAppendContextMenu -= cm; s.BulkCommandStarted -= bs;
            s.BulkCommandEndedOrCancelled -= be; s.BulkFeaturesToBeErased -= bfe; s.IsEditingCloningSupported -= ics;
            s.AddDigitizePrompt -= adp; s.DigitizeKeyWordSelected -= kws; s.FeaturesToBeCloned -= ftc; s.FeaturesCloned -= fc;
            s.FeaturesCloneCanceled -= fcc;
        }
        public string Text => string.Join(", ", Events);
    }

    [Fact]
    public void J47_FireDigitizeNotificationAndTheEditingEvents()
    {
        var seen = new List<string>();
        FeatureDigitizedHandler done = (o, e) => seen.Add("Digitized " + e.GetResourceIdentifier());
        FeatureDigitizeCanceledHandler cancelled = (o, e) => seen.Add("Canceled " + e.GetResourceIdentifier());
        BulkFeaturesToBeErasedHandler prevent = (o, e) => e.PreventEraseOfFeatures = true;
        Svc.FeatureDigitized += done;
        Svc.FeatureDigitizeCanceled += cancelled;
        Svc.BulkFeaturesToBeErased += prevent;
        try
        {
            var source = new MgResourceIdentifier("Library://J47/Parcels.FeatureSource");
            Svc.FireDigitizeNotification(source, null, new MgPropertyCollection(), null, (int)Codes.eOk);
            Svc.FireDigitizeNotification(source, null, new MgPropertyCollection(), null, (int)Codes.eCancel);
            Assert.Equal(new[] { "Digitized Library://J47/Parcels.FeatureSource", "Canceled Library://J47/Parcels.FeatureSource" }, seen);
            Assert.Equal(0, Act("EraseFeatures", IntPtr.Zero));
        }
        finally
        {
            Svc.FeatureDigitized -= done;
            Svc.FeatureDigitizeCanceled -= cancelled;
            Svc.BulkFeaturesToBeErased -= prevent;
        }
    }

    [Fact]
    public void FireDigitizeNotificationRefusesNoResourceAndUnknownCodes()
    {
        using var log = new Log();
        Svc.FireDigitizeNotification(null, null, null, null, 0);
        Assert.IsType<ArgumentNullException>(Host.Pending());
        Svc.FireDigitizeNotification(new MgResourceIdentifier("Library://R/A.FeatureSource"), null, null, null, 4);
        Assert.IsType<ArgumentOutOfRangeException>(Host.Pending());
        Assert.Empty(log.Events);
    }

    [Fact]
    public void DigitizeEventsComeInOrderAndEscapeOrTooFewPointsCancel()
    {
        var layer = Layer("Library://Order/Roads.FeatureSource", "Roads");
        using var log = new Log();
        Pick(0, 0, 5, 0, 5, 5);
        Assert.Equal((int)Codes.eOk, Svc.AcquireLineString(layer, new MgPropertyCollection(), "Road", null));
        Assert.Equal("ToBeDigitized, Prompt, DigitizeUpdated, DigitizeUpdated, DigitizeUpdated, Digitized", log.Text);

        log.Events.Clear();
        Pick(1, 1);
        Host.Host_PersonAction("Escape", IntPtr.Zero, IntPtr.Zero);
        Assert.Equal((int)Codes.eCancel, Svc.AcquireLineString(layer, new MgPropertyCollection(), "Road", null));
        Assert.Equal("ToBeDigitized, Prompt, DigitizeUpdated, DigitizeCanceled", log.Text);

        log.Events.Clear();
        Pick(1, 1, 2, 2);
        Assert.Equal((int)Codes.eCancel, Svc.AcquirePolygon(layer, new MgPropertyCollection(), "Area", null));
        Assert.Equal((int)Codes.eCancel, Svc.AcquirePoint(layer, new MgPropertyCollection(), "Spot", null));
        Assert.Equal("DigitizeCanceled", log.Events[^1]);
    }

    [Fact]
    public void AddedKeyWordIsPromptedAndItsHandlerMayChangeThePoints()
    {
        var layer = Layer("Library://Keys/Roads.FeatureSource", "Roads");
        int pointsSeen = -1;
        AddDigitizePromptHandler addKey = (o, e) => { e.KeyWord = "Back"; e.LocalizedKeyWord = "Zurück"; e.PromptSeperator = " or "; e.KeyWordAdded = true; };
        DigitizeKeyWordSelectedHandler back = (o, e) =>
        {
            MgPointCollection points = e.GetPoints();
            pointsSeen = points.GetCount();
            points.RemoveAt(pointsSeen - 1);
            e.Handled = true;
        };
        Svc.AddDigitizePrompt += addKey;
        Svc.DigitizeKeyWordSelected += back;
        using var log = new Log();
        try
        {
            IntPtr picks = Pick(0, 0, 9, 9);
            Act("KeyWord", IntPtr.Zero, ("KeyWord", "Zurück"));
            Act("KeyWord", IntPtr.Zero, ("KeyWord", "Undo"));
            Pick(3, 0);
            Assert.Equal((int)Codes.eOk, Svc.AcquireLineString(layer, new MgPropertyCollection(), "Next point", null));
            Assert.Equal("Next point or [Zurück]", Str(picks, "Prompt"));
            Assert.Equal(2, pointsSeen);
            Assert.Equal(new[] { "KeyWord Back" }, log.Events.Where(e => e.StartsWith("KeyWord")));
            Host.Host_Release(picks);
        }
        finally
        {
            Svc.AddDigitizePrompt -= addKey;
            Svc.DigitizeKeyWordSelected -= back;
        }
    }

    [Fact]
    public void AcquiringIsBlockedWhileDigitizingAndRefusesNoLayer()
    {
        var layer = Layer("Library://Block/Roads.FeatureSource", "Roads");
        int nested = -1;
        FeatureToBeDigitizedHandler again = (o, e) => nested = Svc.AcquirePoint(layer, null, "Again", null);
        Svc.FeatureToBeDigitized += again;
        try
        {
            Pick(4, 4);
            Assert.Equal((int)Codes.eOk, Svc.AcquirePoint(layer, new MgPropertyCollection(), "Spot", null));
            Assert.Equal((int)Codes.eApplicationBlocked, nested);
        }
        finally { Svc.FeatureToBeDigitized -= again; }
        Assert.Equal((int)Codes.eError, Svc.AcquirePoint(null, null, "Spot", null));
        Assert.IsType<ArgumentNullException>(Host.Pending());
    }

    [Fact]
    public void CreateCommandIsTakenOverByItsHandlerOrDigitizedByTheHost()
    {
        var layer = Layer("Library://Create/Trees.FeatureSource", "Trees");
        int type = -1;
        bool takeOver = true;
        CreateCommandInvokedHandler handler = (o, e) => { type = e.ActionType; if (takeOver) e.SetHandled(); };
        Svc.CreateCommandInvoked += handler;
        using var log = new Log();
        try
        {
            Pick(1, 2);
            Assert.Equal(-1, Act("CreateFeature", AcMapLayer.getCPtr(layer), ("ActionType", 2)));
            Assert.Equal((int)AcMapEditingService.MapActionTypes.kPolygon, type);
            Assert.Equal("CreateCommand", log.Text);
            takeOver = false;
            Assert.Equal((long)Codes.eOk, Act("CreateFeature", AcMapLayer.getCPtr(layer), ("ActionType", 0)));
            Assert.Equal("CreateCommand, CreateCommand, ToBeDigitized, Prompt, Digitized", log.Text);
            Assert.Equal((long)Codes.eError, Act("CreateFeature", AcMapLayer.getCPtr(layer), ("ActionType", 6)));
        }
        finally { Svc.CreateCommandInvoked -= handler; }
    }

    [Fact]
    public void ContextMenuAndBulkCommandsReportWhatHandlersAndThePersonDid()
    {
        var layer = Layer("Library://Menu/Trees.FeatureSource", "Trees");
        string menuLayer = null;
        MapAppendContextMenuHandler menu = (o, e) => { menuLayer = e.Layer == null ? null : "layer"; e.SetHandled(); };
        using var log = new Log();
        Assert.Equal(0, Act("ContextMenu", AcMapLayer.getCPtr(layer)));
        Svc.MapAppendContextMenu += menu;
        try { Assert.Equal(1, Act("ContextMenu", AcMapLayer.getCPtr(layer), ("ActionType", 1))); }
        finally { Svc.MapAppendContextMenu -= menu; }
        Assert.Equal("layer", menuLayer);
        Assert.Equal(1, Act("BulkCommand", IntPtr.Zero, ("Name", "MOVE"), ("Cancel", 1)));
        Assert.Equal("ContextMenu, ContextMenu, BulkStarted MOVE, BulkCancelled MOVE", log.Text);
    }

    [Fact]
    public void EraseHonoursPreventionAndTheConfirmationDialog()
    {
        bool dialog = true;
        BulkFeaturesToBeErasedHandler handler = (o, e) => e.DisplayConfirmationDialog = dialog;
        Svc.BulkFeaturesToBeErased += handler;
        using var log = new Log();
        try
        {
            Assert.Equal(0, Act("EraseFeatures", IntPtr.Zero, ("Confirm", 0)));
            Assert.Equal(1, Act("EraseFeatures", IntPtr.Zero));
            dialog = false;
            Assert.Equal(1, Act("EraseFeatures", IntPtr.Zero, ("Confirm", 0)));
        }
        finally { Svc.BulkFeaturesToBeErased -= handler; }
        Assert.Equal("BulkStarted ERASE, ToBeErased, BulkCancelled ERASE", string.Join(", ", log.Events.Take(3)));
        Assert.Equal("BulkEnded ERASE", log.Events[5]);
    }

    [Fact]
    public void CloningHonoursSupportCancelAndHandled()
    {
        IntPtr originals = Host.Host_New(30075);
        IntPtr feature = Host.Host_New(30017);
        Host.Host_SetObj(feature, "Properties", MgPropertyCollection.getCPtr(new MgPropertyCollection()));
        Host_InsertObj(originals, -1, feature);
        var source = new MgResourceIdentifier("Library://Clone/Trees.FeatureSource");
        bool? supported = null, cancel = false, handled = false;
        string seenSource = null;
        IsEditingCloningSupportedHandler ask = (o, e) => { if (supported != null) { e.Handled = true; e.EditingCloningSupported = supported.Value; } };
        FeaturesToBeClonedHandler toBe = (o, e) => { seenSource = e.ResourceIdentifier.ToString(); e.Cancel = cancel.Value; e.Handled = handled.Value; };
        Svc.IsEditingCloningSupported += ask;
        Svc.FeaturesToBeCloned += toBe;
        using var log = new Log();
        try
        {
            long Clone() => Act("CloneFeatures", originals, ("ResourceIdentifier", MgResourceIdentifier.getCPtr(source)));
            Assert.Equal(1, Clone());
            Assert.Equal("Library://Clone/Trees.FeatureSource", seenSource);
            handled = true;
            Assert.Equal(0, Clone());
            cancel = true;
            Assert.Equal(0, Clone());
            supported = false;
            Assert.Equal(0, Clone());
        }
        finally
        {
            Svc.IsEditingCloningSupported -= ask;
            Svc.FeaturesToBeCloned -= toBe;
        }
        Assert.Equal("CloningSupported?, ToBeCloned, Cloned, CloningSupported?, ToBeCloned, Cloned, " +
                     "CloningSupported?, ToBeCloned, CloneCanceled, CloningSupported?", log.Text);
        Host.Host_Release(feature);
        Host.Host_Release(originals);
    }

    [Fact]
    public void GripEditRaisesItsEventsPerDragAndRefusesAMissingVertex()
    {
        var props = new MgPropertyCollection();
        props.Add(new MgGeometryProperty("Shape", new MgByteReader("LINESTRING (0 0, 4 0)", "text/plain")));
        IntPtr feature = Host.Host_New(30017);
        Host.Host_SetObj(feature, "Properties", MgPropertyCollection.getCPtr(props));
        using var log = new Log();
        IntPtr drags = Host.Host_New(0);
        foreach (double v in new double[] { 4, 1, 4, 2 }) Host.Host_InsertNum(drags, -1, v);
        Host.Host_SetInt(drags, "Vertex", 1);
        Assert.Equal(2, Host.Host_PersonAction("GripEdit", feature, drags));
        Assert.Equal("ToBeGripEdited, GripBegin, GripDrag, GripDrag, GripEnd", log.Text);
        Host.Host_SetInt(drags, "Vertex", 2);
        Assert.Equal(0, Host.Host_PersonAction("GripEdit", feature, drags));
        Assert.IsType<ArgumentOutOfRangeException>(Host.Pending());
        Host.Host_Release(drags);
        Host.Host_Release(feature);
    }
}
