/*
 * Exercises the map editing service end to end through a native host that plays the person's part.
 * Each test builds a fresh file-backed layer, scripts what the person will do (picks, Escape,
 * keywords, grip drags), then calls the service and checks return codes, the features the layer
 * shows or the source stores, and the order of events. Picks are set up before the acquire call
 * that uses them. The service comes from GetInstance and is shared, so every test that subscribes
 * a handler removes it in a finally block or by disposing a Log, keeping handlers out of later
 * tests.
 */
using System.Runtime.InteropServices;
using Autodesk.Gis.Map.Platform;
using Autodesk.Gis.Map.Platform.Internal;
using OSGeo.MapGuide;
using Xunit;
using Codes = Autodesk.Gis.Map.Platform.Internal.AcMapEditingService.DigitizeReturnCodes;
using static MapApi.Tests.Make;

namespace MapApi.Tests;

public class EditingTests
{
    /// <summary>
    /// The name is marshalled as an ANSI string. The returned pointer belongs to the caller, and
    /// Str frees it.
    /// </summary>
    [DllImport("MapApi")] static extern IntPtr Host_GetStr(IntPtr o, [MarshalAs(UnmanagedType.LPStr)] string name);

    /// <summary>
    /// Fetched through GetInstance on every access. Log keeps its own reference so that it adds and
    /// removes handlers on the same object.
    /// </summary>
    static AcMapEditingService Svc => AcMapEditingService.GetInstance();
    /// <summary>
    /// The cast throws InvalidCastException if the factory returns a feature service of any other
    /// type.
    /// </summary>
    static readonly AcMapFeatureService Features = (AcMapFeatureService)AcMapServiceFactory.GetService(MgServiceType.FeatureService);
    static readonly AcMapResourceService Resources = (AcMapResourceService)AcMapServiceFactory.GetService(MgServiceType.ResourceService);
    /// <summary>
    /// Only changed through Interlocked.Increment in NewLayer, so each layer gets its own number
    /// and its own resource names.
    /// </summary>
    static int serial;

    /// <summary>
    /// Reads the pointer as UTF-16 and then frees it with the COM task allocator. The pointer must
    /// not be used after this returns.
    /// </summary>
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
        // The numbers go in as a flat list, so Pick(0, 0, 5, 0) gives two points, (0 0) and (5 0).
        IntPtr a = Host.Host_New(0);
        foreach (double v in xy) Host.Host_InsertNum(a, -1, v);
        // The action's result is ignored. The record is returned, not released, so a caller can
        // later read values the host wrote into it, such as "Prompt".
        Host.Host_PersonAction("Pick", IntPtr.Zero, a);
        return a;
    }

    /// <summary>
    /// Each value's runtime type picks the setter: strings and IntPtrs are stored as they are, and
    /// anything else goes through Convert.ToInt64, so a bool or a double would be stored as an
    /// integer. The record is released once the action returns.
    /// </summary>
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

    // A layer (in edit-set mode) over Land:Trees (Id, Name, Shape) of a new file-based feature source.
    static AcMapLayer NewLayer(out MgResourceIdentifier source)
    {
        int n = Interlocked.Increment(ref serial);
        var schema = Schema("Land", "", Class("Trees", Data("Name", 2001), new MgGeometricPropertyDefinition("Shape")));
        source = new MgResourceIdentifier("Library://EditingTests/Source" + n + ".FeatureSource");
        // Every layer gets a new temporary .sdf file, so no test sees features left by another.
        Features.CreateDataStoreAndApplySchema(TempFile("editingtests-", ".sdf"), source, "LOCAL_CS[\"Plane\"]", schema);
        var def = LayerDefinition("Library://EditingTests/Trees" + n + ".LayerDefinition", source.ToString(), "Land:Trees");
        return AcMapLayer.Create(def, Resources);
    }
    static AcMapLayer NewLayer() => NewLayer(out _);

    /// <summary>
    /// Builds a property collection holding only Name. Features inserted with it have no Shape.
    /// </summary>
    static MgPropertyCollection Named(string name) => Props(new MgStringProperty("Name", name));
    // Features as a reader shows them: "Id Name geometry".
    static List<string> Shown(MgFeatureReader r)
    {
        var l = new List<string>();
        while (r.ReadNext()) l.Add(r.GetInt32("Id") + " " + r.GetString("Name") + " " + r.GetGeometry("Shape"));
        return l;
    }
    /// <summary>
    /// Reads through the layer, so it includes features still waiting in the edit set. Stored reads
    /// the source directly and shows only saved features.
    /// </summary>
    static List<string> Shown(AcMapLayer layer) => Shown(layer.SelectFeatures(new MgFeatureQueryOptions()));
    static List<string> Stored(MgResourceIdentifier source) => Shown(Features.SelectFeatures(source, "Land:Trees", new MgFeatureQueryOptions()));
    /// <summary>
    /// Throws InvalidCastException if the identity's "Id" is not an Int32 property.
    /// </summary>
    static int Id(AcMapFeature f) => ((MgInt32Property)f.GetIdentity().GetItem("Id")).GetValue();

    // Subscribes to every editing event, noting the events raised in order, until disposed.
    sealed class Log : IDisposable
    {
        /// <summary>
        /// Public so that a test can clear it between phases and compare only the events of the
        /// next call.
        /// </summary>
        public readonly List<string> Events = new List<string>();
        readonly AcMapEditingService s = Svc;
        void Note(string n) => Events.Add(n);
        /// <summary>
        /// Each handler is kept in a field so Dispose can remove the same delegate instance it
        /// added. Removing a new lambda would leave the original subscribed.
        /// </summary>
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
            // Bulk events also record the command name, so a test can tell which command started
            // and how it ended.
            s.BulkCommandStarted += bs = (o, e) => Note("BulkStarted " + e.GlobalCmdName);
            // The log shows one line per bulk command end, either "BulkCancelled" or "BulkEnded",
            // depending on CommandWasCancelled.
            s.BulkCommandEndedOrCancelled += be = (o, e) => Note((e.CommandWasCancelled ? "BulkCancelled " : "BulkEnded ") + e.GlobalCmdName);
            s.BulkFeaturesToBeErased += bfe = (o, e) => Note("ToBeErased");
            s.IsEditingCloningSupported += ics = (o, e) => Note("CloningSupported?");
            s.AddDigitizePrompt += adp = (o, e) => Note("Prompt");
            // Logs the keyword the service reports as selected, which is the global keyword, not
            // what the person typed.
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
        /// <summary>
        /// Joins the events with ", " so a whole sequence can be checked with one string compare.
        /// </summary>
        public string Text => string.Join(", ", Events);
    }

    [Fact]
    public void J46_AcquirePointLineAndPolygonIntoALayer()
    {
        // The handler is removed in finally, so a failed assert does not leave it on the shared
        // service.
        AcMapLayer layer = NewLayer(out MgResourceIdentifier source);
        var ids = new List<int>();
        FeatureDigitizedHandler done = (o, e) => ids.Add(Id(e.GetFeature()));
        Svc.FeatureDigitized += done;
        try
        {
            Pick(2, 3);
            Assert.Equal((int)Codes.eOk, Svc.AcquirePoint(layer, Named("Oak"), "Tree", null));
            Pick(0, 0, 5, 0, 5, 5);
            Assert.Equal((int)Codes.eOk, Svc.AcquireLineString(layer, Named("Hedge"), "Hedge", null));
            // Four picks are given, and the polygon that comes back is closed by repeating the
            // first vertex as a fifth: (0 0, 4 0, 4 4, 0 4, 0 0).
            Pick(0, 0, 4, 0, 4, 4, 0, 4);
            var options = new AcMapFeatureAcquisitionOptions { GeometryPropertyName = "Shape" };
            Assert.Equal((int)Codes.eOk, Svc.AcquirePolygon(layer, Named("Grove"), "Grove", options));
            // With no picks left and Escape pending, the next acquire returns eCancel and adds no
            // feature, so ids stays at 1, 2, 3.
            Host.Host_PersonAction("Escape", IntPtr.Zero, IntPtr.Zero);
            Assert.Equal((int)Codes.eCancel, Svc.AcquirePoint(layer, Named("Elm"), "Tree", null));
        }
        finally { Svc.FeatureDigitized -= done; }
        var expected = new[] { "1 Oak POINT (2 3)", "2 Hedge LINESTRING (0 0, 5 0, 5 5)", "3 Grove POLYGON ((0 0, 4 0, 4 4, 0 4, 0 0))" };
        Assert.Equal(expected, Shown(layer));
        Assert.Equal(new[] { 1, 2, 3 }, ids);
        // The same three features show in the store only after the edit set is saved.
        layer.SaveFeatureChanges(new MgFeatureQueryOptions());
        Assert.Equal(expected, Stored(source));
    }

    [Fact]
    public void AcquiredFeatureWaitsInTheEditSetOrGoesStraightToTheStoreWhoseCancelCancels()
    {
        AcMapLayer layer = NewLayer(out MgResourceIdentifier source);
        Pick(1, 1);
        Assert.Equal((int)Codes.eOk, Svc.AcquirePoint(layer, Named("A"), "Tree", null));
        // By default an acquired feature stays in the layer's edit set and nothing reaches the
        // source.
        Assert.Empty(Stored(source));
        Assert.Equal(1, layer.GetIdsOfEditSetFeatures().GetCount());

        // In this mode each acquired feature is written to the source right away. That raises
        // FeatureToBeInserted, which the veto handler can cancel.
        layer.SetEditMode(1);
        FeatureToBeInsertedHandler veto = (o, e) => { if (((MgStringProperty)e.GetFeature().GetProperties().GetItem("Name")).GetValue() == "Veto") e.SetCancelled(); };
        Features.FeatureToBeInserted += veto;
        using var log = new Log();
        try
        {
            Pick(2, 2);
            Assert.Equal((int)Codes.eOk, Svc.AcquirePoint(layer, Named("B"), "Tree", null));
            Pick(3, 3);
            // The veto cancels the insert, which makes the acquire return eCancel and raise
            // DigitizeCanceled last.
            Assert.Equal((int)Codes.eCancel, Svc.AcquirePoint(layer, Named("Veto"), "Tree", null));
        }
        finally { Features.FeatureToBeInserted -= veto; }
        // Only B is stored, with Id 1, because A never left the edit set and the vetoed point was
        // never inserted.
        Assert.Equal(new[] { "1 B POINT (2 2)" }, Stored(source));
        Assert.Equal("DigitizeCanceled", log.Events[^1]);
    }

    [Fact]
    public void AcquiringRefusesNoLayerAReadOnlyLayerAndPropertiesTheClassLacks()
    {
        using var log = new Log();
        // A null layer is refused before any digitizing starts. The return is eError and
        // Host.Pending holds an ArgumentNullException.
        Assert.Equal((int)Codes.eError, Svc.AcquirePoint(null, null, "Spot", null));
        Assert.IsType<ArgumentNullException>(Host.Pending());
        AcMapLayer readOnly = NewLayer();
        Assert.True(readOnly.SetLayerReadOnly());
        Assert.Equal((int)Codes.eError, Svc.AcquirePoint(readOnly, Named("A"), "Spot", null));
        Assert.IsType<InvalidOperationException>(Host.Pending());
        // Neither refusal raised any event, so both checks run before ToBeDigitized.
        Assert.Empty(log.Events);

        AcMapLayer layer = NewLayer();
        MgPropertyCollection props = Named("A");
        props.Add(new MgStringProperty("Colour", "green"));
        Pick(1, 1);
        // Colour is not a property of Land:Trees. This refusal comes after digitizing began, since
        // DigitizeCanceled is logged, and nothing is added.
        Assert.Equal((int)Codes.eError, Svc.AcquirePoint(layer, props, "Spot", null));
        Assert.IsType<ArgumentException>(Host.Pending());
        Assert.Equal("DigitizeCanceled", log.Events[^1]);
        Assert.Empty(Shown(layer));
    }

    [Fact]
    public void J47_FireDigitizeNotificationAndTheEditingEvents()
    {
        var seen = new List<string>();
        FeatureDigitizedHandler done = (o, e) => seen.Add("Digitized " + e.GetResourceIdentifier());
        FeatureDigitizeCanceledHandler cancelled = (o, e) => seen.Add("Canceled " + e.GetResourceIdentifier());
        bool preventing = true;
        BulkFeaturesToBeErasedHandler prevent = (o, e) => e.PreventEraseOfFeatures = preventing;
        Svc.FeatureDigitized += done;
        Svc.FeatureDigitizeCanceled += cancelled;
        Svc.BulkFeaturesToBeErased += prevent;
        try
        {
            var source = new MgResourceIdentifier("Library://J47/Parcels.FeatureSource");
            // The return code picks the event: eOk raises FeatureDigitized and eCancel raises
            // FeatureDigitizeCanceled. Both carry the resource identifier given here.
            Svc.FireDigitizeNotification(source, null, new MgPropertyCollection(), null, (int)Codes.eOk);
            Svc.FireDigitizeNotification(source, null, new MgPropertyCollection(), null, (int)Codes.eCancel);
            Assert.Equal(new[] { "Digitized Library://J47/Parcels.FeatureSource", "Canceled Library://J47/Parcels.FeatureSource" }, seen);

            // Erasing a selection of stored features: a handler that prevents it keeps them.
            AcMapLayer layer = NewLayer(out MgResourceIdentifier stored);
            foreach (string name in new[] { "A", "B" }) Features.InsertFeatures(stored, "Land:Trees", Named(name));
            AcMapMap map = Drawing(out _).CreateNewMap("J47 map");
            map.GetLayers().Add(layer);
            // The selection names only feature 1 of the layer.
            var selection = new AcMapSelection(map, "<Selection><Layer><Name>" + layer.GetName() + "</Name><ID>1</ID></Layer></Selection>");
            // While the handler sets PreventEraseOfFeatures, the erase returns 0 and both features
            // remain.
            Assert.Equal(0, Act("EraseFeatures", AcMapSelection.getCPtr(selection)));
            Assert.Equal(2, Shown(layer).Count);
            // The lambda reads this captured variable on each call, so changing it changes the
            // handler's answer without subscribing again.
            preventing = false;
            // Returns 1, the one feature erased, and leaves only "2 B ".
            Assert.Equal(1, Act("EraseFeatures", AcMapSelection.getCPtr(selection)));
            Assert.Equal(new[] { "2 B " }, Shown(layer));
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
        // A null resource is refused with ArgumentNullException. 4 lies outside the codes this
        // call accepts and gets ArgumentOutOfRangeException. Neither raises any event.
        Svc.FireDigitizeNotification(null, null, null, null, 0);
        Assert.IsType<ArgumentNullException>(Host.Pending());
        Svc.FireDigitizeNotification(new MgResourceIdentifier("Library://R/A.FeatureSource"), null, null, null, 4);
        Assert.IsType<ArgumentOutOfRangeException>(Host.Pending());
        Assert.Empty(log.Events);
    }

    [Fact]
    public void DigitizeEventsComeInOrderAndEscapeOrTooFewPointsCancel()
    {
        AcMapLayer layer = NewLayer();
        using var log = new Log();
        Pick(0, 0, 5, 0, 5, 5);
        Assert.Equal((int)Codes.eOk, Svc.AcquireLineString(layer, new MgPropertyCollection(), "Road", null));
        // The order is ToBeDigitized, then Prompt, then one DigitizeUpdated per pick (three here),
        // then Digitized.
        Assert.Equal("ToBeDigitized, Prompt, DigitizeUpdated, DigitizeUpdated, DigitizeUpdated, Digitized", log.Text);

        log.Events.Clear();
        Pick(1, 1);
        Host.Host_PersonAction("Escape", IntPtr.Zero, IntPtr.Zero);
        Assert.Equal((int)Codes.eCancel, Svc.AcquireLineString(layer, new MgPropertyCollection(), "Road", null));
        // One pick gives one update, and then Escape cancels the line.
        Assert.Equal("ToBeDigitized, Prompt, DigitizeUpdated, DigitizeCanceled", log.Text);

        log.Events.Clear();
        Pick(1, 1, 2, 2);
        // Two picks are too few for a polygon, so it is cancelled. The point acquisition after it
        // also returns eCancel.
        Assert.Equal((int)Codes.eCancel, Svc.AcquirePolygon(layer, new MgPropertyCollection(), "Area", null));
        Assert.Equal((int)Codes.eCancel, Svc.AcquirePoint(layer, new MgPropertyCollection(), "Spot", null));
        Assert.Equal("DigitizeCanceled", log.Events[^1]);
        // Only the road from the first phase was ever added.
        Assert.Single(Shown(layer));
    }

    [Fact]
    public void AddedKeyWordIsPromptedAndItsHandlerMayChangeThePoints()
    {
        AcMapLayer layer = NewLayer();
        int pointsSeen = -1;
        // The handler adds a keyword. KeyWord is what the service reports on selection,
        // LocalizedKeyWord is what the prompt shows and the person types, and PromptSeperator
        // joins it to the prompt text.
        AddDigitizePromptHandler addKey = (o, e) => { e.KeyWord = "Back"; e.LocalizedKeyWord = "Zurück"; e.PromptSeperator = " or "; e.KeyWordAdded = true; };
        DigitizeKeyWordSelectedHandler back = (o, e) =>
        {
            MgPointCollection points = e.GetPoints();
            pointsSeen = points.GetCount();
            // Drops the last point so far. With picks (0 0) and (9 9), that removes (9 9), and the
            // count seen is 2.
            points.RemoveAt(pointsSeen - 1);
            // Marks the keyword as handled by this handler.
            e.Handled = true;
        };
        Svc.AddDigitizePrompt += addKey;
        Svc.DigitizeKeyWordSelected += back;
        using var log = new Log();
        try
        {
            // The record is kept because the host writes the final prompt into it. It is released
            // only after "Prompt" has been read.
            IntPtr picks = Pick(0, 0, 9, 9);
            Act("KeyWord", IntPtr.Zero, ("KeyWord", "Zurück"));
            // "Undo" was never added, so it raises no DigitizeKeyWordSelected event. Only "KeyWord
            // Back" is logged.
            Act("KeyWord", IntPtr.Zero, ("KeyWord", "Undo"));
            Pick(3, 0);
            // What is left is (0 0) plus the later pick (3 0), giving the line (0 0, 3 0).
            Assert.Equal((int)Codes.eOk, Svc.AcquireLineString(layer, Named("Path"), "Next point", null));
            // The prompt is built as the prompt text, the separator, then the localized keyword in
            // brackets.
            Assert.Equal("Next point or [Zurück]", Str(picks, "Prompt"));
            Assert.Equal(2, pointsSeen);
            Assert.Equal(new[] { "KeyWord Back" }, log.Events.Where(e => e.StartsWith("KeyWord")));
            Assert.Equal(new[] { "1 Path LINESTRING (0 0, 3 0)" }, Shown(layer));
            Host.Host_Release(picks);
        }
        finally
        {
            Svc.AddDigitizePrompt -= addKey;
            Svc.DigitizeKeyWordSelected -= back;
        }
    }

    [Fact]
    public void AcquiringIsBlockedWhileDigitizing()
    {
        AcMapLayer layer = NewLayer();
        int nested = -1;
        // Starts a second acquisition while the first is still digitizing. That call returns
        // eApplicationBlocked, and the outer one still succeeds.
        FeatureToBeDigitizedHandler again = (o, e) => nested = Svc.AcquirePoint(layer, null, "Again", null);
        Svc.FeatureToBeDigitized += again;
        try
        {
            Pick(4, 4);
            Assert.Equal((int)Codes.eOk, Svc.AcquirePoint(layer, new MgPropertyCollection(), "Spot", null));
            // nested starts at -1, so this also proves the handler ran.
            Assert.Equal((int)Codes.eApplicationBlocked, nested);
        }
        finally { Svc.FeatureToBeDigitized -= again; }
    }

    [Fact]
    public void CreateCommandIsTakenOverByItsHandlerOrDigitizedByTheHost()
    {
        AcMapLayer layer = NewLayer();
        int type = -1;
        bool takeOver = true;
        CreateCommandInvokedHandler handler = (o, e) => { type = e.ActionType; if (takeOver) e.SetHandled(); };
        Svc.CreateCommandInvoked += handler;
        using var log = new Log();
        try
        {
            Pick(1, 2);
            // The handler sets Handled, so the host does no digitizing and returns -1, and only
            // CreateCommand is logged. ActionType 2 arrives as kPolygon.
            Assert.Equal(-1, Act("CreateFeature", AcMapLayer.getCPtr(layer), ("ActionType", 2)));
            Assert.Equal((int)AcMapEditingService.MapActionTypes.kPolygon, type);
            Assert.Equal("CreateCommand", log.Text);
            takeOver = false;
            // Without the takeover the host digitizes a point from the pick (1 2), which the first
            // call left unused. It stores Ash there and returns eOk.
            Assert.Equal((long)Codes.eOk, Act("CreateFeature", AcMapLayer.getCPtr(layer), ("ActionType", 0), ("Properties", MgPropertyCollection.getCPtr(Named("Ash")))));
            Assert.Equal("CreateCommand, CreateCommand, ToBeDigitized, Prompt, Digitized", log.Text);
            Assert.Equal(new[] { "1 Ash POINT (1 2)" }, Shown(layer));
            // ActionType 6 is refused with eError.
            Assert.Equal((long)Codes.eError, Act("CreateFeature", AcMapLayer.getCPtr(layer), ("ActionType", 6)));
        }
        finally { Svc.CreateCommandInvoked -= handler; }
    }

    [Fact]
    public void ContextMenuAndBulkCommandsReportWhatHandlersAndThePersonDid()
    {
        AcMapLayer layer = NewLayer();
        string menuLayer = null;
        MapAppendContextMenuHandler menu = (o, e) => { menuLayer = e.Layer == null ? null : "layer"; e.SetHandled(); };
        using var log = new Log();
        // With no menu handler subscribed the action returns 0. Once a handler sets Handled it
        // returns 1.
        Assert.Equal(0, Act("ContextMenu", AcMapLayer.getCPtr(layer)));
        Svc.MapAppendContextMenu += menu;
        try { Assert.Equal(1, Act("ContextMenu", AcMapLayer.getCPtr(layer), ("ActionType", 1))); }
        finally { Svc.MapAppendContextMenu -= menu; }
        Assert.Equal("layer", menuLayer);
        // Cancel = 1 makes the host end MOVE as cancelled. The log shows "BulkCancelled MOVE" and
        // the action returns 1.
        Assert.Equal(1, Act("BulkCommand", IntPtr.Zero, ("Name", "MOVE"), ("Cancel", 1)));
        Assert.Equal("ContextMenu, ContextMenu, BulkStarted MOVE, BulkCancelled MOVE", log.Text);
    }

    [Fact]
    public void EraseDeletesTheSelectedFeaturesUnlessTheConfirmationIsDeclined()
    {
        AcMapLayer layer = NewLayer(out MgResourceIdentifier source);
        foreach (string name in new[] { "A", "B", "C" }) Features.InsertFeatures(source, "Land:Trees", Named(name));
        AcMapMap map = Drawing(out _).CreateNewMap("EditingTests map");
        map.GetLayers().Add(layer);
        // Features 1 and 3 are selected and B (Id 2) is not.
        var selection = new AcMapSelection(map, "<Selection><Layer><Name>" + layer.GetName() + "</Name><ID>1</ID><ID>3</ID></Layer></Selection>");
        bool dialog = true;
        BulkFeaturesToBeErasedHandler handler = (o, e) => e.DisplayConfirmationDialog = dialog;
        Svc.BulkFeaturesToBeErased += handler;
        using var log = new Log();
        try
        {
            // Confirm = 0 declines the confirmation, which is shown only while the handler asks
            // for it. The erase is cancelled, returns 0 and keeps all three features.
            Assert.Equal(0, Act("EraseFeatures", AcMapSelection.getCPtr(selection), ("Confirm", 0)));
            Assert.Equal(3, Shown(layer).Count);
            dialog = false;
            // With no dialog there is nothing to decline. Both selected features are erased, and
            // the return is 2.
            Assert.Equal(2, Act("EraseFeatures", AcMapSelection.getCPtr(selection), ("Confirm", 0)));
        }
        finally { Svc.BulkFeaturesToBeErased -= handler; }
        Assert.Equal(new[] { "2 B " }, Shown(layer));
        Assert.Equal("BulkStarted ERASE, ToBeErased, BulkCancelled ERASE, BulkStarted ERASE, ToBeErased, BulkEnded ERASE", log.Text);
    }

    [Fact]
    public void CloningStoresCopiesWithNewIdentitiesUnlessUnsupportedCancelledOrHandled()
    {
        AcMapLayer layer = NewLayer(out MgResourceIdentifier source);
        var originals = new AcMapFeatureCollection();
        FeatureDigitizedHandler keep = (o, e) => originals.Add(e.GetFeature());
        Svc.FeatureDigitized += keep;
        Pick(1, 1);
        try { Svc.AcquirePoint(layer, Named("Oak"), "Tree", null); }
        finally { Svc.FeatureDigitized -= keep; }
        // A null supported leaves the support question unanswered. The other two are only read
        // through .Value and are never null.
        bool? supported = null, cancel = false, handled = false;
        string seenSource = null;
        var clonedIds = new List<int>();
        IsEditingCloningSupportedHandler ask = (o, e) => { if (supported != null) { e.Handled = true; e.EditingCloningSupported = supported.Value; } };
        FeaturesToBeClonedHandler toBe = (o, e) => { seenSource = e.ResourceIdentifier.ToString(); e.Cancel = cancel.Value; e.Handled = handled.Value; };
        // Collects ids only while the clone is not taken over by a handler. Cloned is still raised
        // in that case, as the log shows.
        FeaturesClonedHandler cloned = (o, e) => { if (!handled.Value) clonedIds.AddRange(e.FeaturesCloned.Select(Id)); };
        Svc.IsEditingCloningSupported += ask;
        Svc.FeaturesToBeCloned += toBe;
        Svc.FeaturesCloned += cloned;
        using var log = new Log();
        try
        {
            long Clone() => Act("CloneFeatures", AcMapFeatureCollection.getCPtr(originals), ("Layer", AcMapLayer.getCPtr(layer)));
            // The first clone returns 1 and stores a copy of Oak with the new identity 2.
            Assert.Equal(1, Clone());
            Assert.Equal(source.ToString(), seenSource);
            Assert.Equal(new[] { 2 }, clonedIds);
            handled = true;
            // When the handler sets Handled, the clone returns 0 and stores nothing, although
            // ToBeCloned and Cloned are still raised.
            Assert.Equal(0, Clone());
            cancel = true;
            // Cancel raises CloneCanceled instead of Cloned, and the clone returns 0.
            Assert.Equal(0, Clone());
            supported = false;
            // When cloning is reported as unsupported, only CloningSupported? is raised and the
            // clone returns 0.
            Assert.Equal(0, Clone());
        }
        finally
        {
            Svc.IsEditingCloningSupported -= ask;
            Svc.FeaturesToBeCloned -= toBe;
            Svc.FeaturesCloned -= cloned;
        }
        // Only the first clone added a feature. Id 1 is the original and Id 2 is the copy.
        Assert.Equal(new[] { "1 Oak POINT (1 1)", "2 Oak POINT (1 1)" }, Shown(layer));
        Assert.Equal("CloningSupported?, ToBeCloned, Cloned, CloningSupported?, ToBeCloned, Cloned, " +
                     "CloningSupported?, ToBeCloned, CloneCanceled, CloningSupported?", log.Text);
    }

    [Fact]
    public void GripEditWritesTheMovedVertexUnlessCancelledAndRefusesAMissingVertex()
    {
        AcMapLayer layer = NewLayer();
        AcMapFeature line = null;
        FeatureDigitizedHandler keep = (o, e) => line = e.GetFeature();
        Svc.FeatureDigitized += keep;
        Pick(0, 0, 4, 0);
        try { Svc.AcquireLineString(layer, Named("Fence"), "Fence", null); }
        finally { Svc.FeatureDigitized -= keep; }
        using var log = new Log();
        IntPtr drags = Host.Host_New(0);
        // Two drag positions, (4 1) and then (4 2). Each one raises GripDrag.
        foreach (double v in new double[] { 4, 1, 4, 2 }) Host.Host_InsertNum(drags, -1, v);
        // Vertex 1 is the line's second vertex, (4 0). It ends at the last drag, giving (0 0, 4
        // 2).
        Host.Host_SetInt(drags, "Vertex", 1);
        Host.Host_SetObj(drags, "Layer", AcMapLayer.getCPtr(layer));
        Assert.Equal(2, Host.Host_PersonAction("GripEdit", AcMapFeature.getCPtr(line), drags));
        Assert.Equal("ToBeGripEdited, GripBegin, GripDrag, GripDrag, GripEnd", log.Text);
        Assert.Equal(new[] { "1 Fence LINESTRING (0 0, 4 2)" }, Shown(layer));
        Host.Host_SetInt(drags, "Vertex", 0);
        // Cancel makes the host return 0 and leaves the geometry as it was.
        Host.Host_SetInt(drags, "Cancel", 1);
        Assert.Equal(0, Host.Host_PersonAction("GripEdit", AcMapFeature.getCPtr(line), drags));
        Assert.Equal(new[] { "1 Fence LINESTRING (0 0, 4 2)" }, Shown(layer));
        // The record still has Cancel set. A line with two vertices has indexes 0 and 1, so index
        // 2 is refused with ArgumentOutOfRangeException.
        Host.Host_SetInt(drags, "Vertex", 2);
        Assert.Equal(0, Host.Host_PersonAction("GripEdit", AcMapFeature.getCPtr(line), drags));
        Assert.IsType<ArgumentOutOfRangeException>(Host.Pending());
        Host.Host_Release(drags);
    }
}
