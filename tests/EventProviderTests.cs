using System;
using System.Collections.Generic;
using ConceptComTimeSurvey;
using Stubs;
using WelraVan;
using Xunit;

public class EventProviderTests
{
    [Fact]
    public void ChangeRilRightRunsEveryHandler()
    {
        var quantity = new ComEventSource();
        var events = quantity.Events<__cptTimeSurveyQty_Event>();
        var ran = new List<string>();
        events.ChangeRilRight += () => ran.Add("first");
        events.ChangeRilRight += () => ran.Add("second");

        quantity.Raise<__cptTimeSurveyQty>(sink => sink.ChangeRilRight());

        Assert.Equal(new[] { "first", "second" }, ran);
    }

    [Fact]
    public void XnDialogsDeliversAllSevenEventsAndHandsBackRefValues()
    {
        var dialogs = new ComEventSource();
        var events = dialogs.Events<__xnDialogs_Event>();
        var ran = new List<string>();
        events.WMCommand += (int hDlg, ref int w, ref int l) => { ran.Add($"WMCommand {hDlg} {w} {l}"); w = 20; l = 30; };
        events.InitDialog += hDlg => ran.Add($"InitDialog {hDlg}");
        events.FileChange += hDlg => ran.Add($"FileChange {hDlg}");
        events.FolderChange += hDlg => ran.Add($"FolderChange {hDlg}");
        events.DialogOK += (ref bool bCancel) => { ran.Add($"DialogOK {bCancel}"); bCancel = true; };
        events.TypeChange += hDlg => ran.Add($"TypeChange {hDlg}");
        events.DialogClose += () => ran.Add("DialogClose");

        int wParam = 2, lParam = 3;
        bool cancel = false;
        dialogs.Raise<__xnDialogs>(sink => sink.WMCommand(1, ref wParam, ref lParam));
        dialogs.Raise<__xnDialogs>(sink => sink.InitDialog(4));
        dialogs.Raise<__xnDialogs>(sink => sink.FileChange(5));
        dialogs.Raise<__xnDialogs>(sink => sink.FolderChange(6));
        dialogs.Raise<__xnDialogs>(sink => sink.DialogOK(ref cancel));
        dialogs.Raise<__xnDialogs>(sink => sink.TypeChange(7));
        dialogs.Raise<__xnDialogs>(sink => sink.DialogClose());

        Assert.Equal(new[] { "WMCommand 1 2 3", "InitDialog 4", "FileChange 5", "FolderChange 6", "DialogOK False", "TypeChange 7", "DialogClose" }, ran);
        Assert.Equal((20, 30, true), (wParam, lParam, cancel));
    }

    [Fact]
    public void OnTimerRunsTheHandler()
    {
        var timer = new ComEventSource();
        var events = timer.Events<__xnTimer_Event>();
        int ticks = 0;
        events.OnTimer += () => ticks++;

        timer.Raise<__xnTimer>(sink => sink.OnTimer());

        Assert.Equal(1, ticks);
    }

    // Each part's remove loop: a handler never added is passed over, and only the one named goes.
    [Fact]
    public void RemoveTakesOffOnlyTheHandlerNamed()
    {
        var quantity = new ComEventSource();
        var qtyEvents = quantity.Events<__cptTimeSurveyQty_Event>();
        var timer = new ComEventSource();
        var timerEvents = timer.Events<__xnTimer_Event>();
        var ran = new List<string>();
        __cptTimeSurveyQty_ChangeRilRightEventHandler qtyKept = () => ran.Add("qty kept"), qtyRemoved = () => ran.Add("qty removed");
        __xnTimer_OnTimerEventHandler timerKept = () => ran.Add("timer kept"), timerRemoved = () => ran.Add("timer removed");
        qtyEvents.ChangeRilRight += qtyKept;
        qtyEvents.ChangeRilRight += qtyRemoved;
        timerEvents.OnTimer += timerKept;
        timerEvents.OnTimer += timerRemoved;

        qtyEvents.ChangeRilRight -= () => ran.Add("never added");
        timerEvents.OnTimer -= () => ran.Add("never added");
        Assert.Equal(2, quantity.Advised<__cptTimeSurveyQty>());
        Assert.Equal(2, timer.Advised<__xnTimer>());

        qtyEvents.ChangeRilRight -= qtyRemoved;
        timerEvents.OnTimer -= timerRemoved;
        quantity.Raise<__cptTimeSurveyQty>(sink => sink.ChangeRilRight());
        timer.Raise<__xnTimer>(sink => sink.OnTimer());

        Assert.Equal(new[] { "qty kept", "timer kept" }, ran);
        qtyEvents.ChangeRilRight -= qtyKept;
        timerEvents.OnTimer -= timerKept;
        Assert.Equal(0, quantity.Advised<__cptTimeSurveyQty>() + timer.Advised<__xnTimer>());
    }

    [Fact]
    public void RemovingTheLastHandlerReleasesTheConnectionPointAndALaterAddAdvisesAgain()
    {
        var quantity = new ComEventSource();
        var qtyEvents = quantity.Events<__cptTimeSurveyQty_Event>();
        var timer = new ComEventSource();
        var timerEvents = timer.Events<__xnTimer_Event>();
        int runs = 0;
        __cptTimeSurveyQty_ChangeRilRightEventHandler qtyHandler = () => runs++;
        __xnTimer_OnTimerEventHandler timerHandler = () => runs++;

        qtyEvents.ChangeRilRight += qtyHandler;
        timerEvents.OnTimer += timerHandler;
        qtyEvents.ChangeRilRight -= qtyHandler;
        timerEvents.OnTimer -= timerHandler;
        Assert.Equal(0, quantity.Advised<__cptTimeSurveyQty>() + timer.Advised<__xnTimer>());

        qtyEvents.ChangeRilRight += qtyHandler;
        timerEvents.OnTimer += timerHandler;
        quantity.Raise<__cptTimeSurveyQty>(sink => sink.ChangeRilRight());
        timer.Raise<__xnTimer>(sink => sink.OnTimer());

        Assert.Equal(2, runs);
    }

    [Fact]
    public void DisposeUnadvisesEverySinkStillHeld()
    {
        var quantity = new ComEventSource();
        var qtyEvents = quantity.Events<__cptTimeSurveyQty_Event>();
        var dialogs = new ComEventSource();
        var dialogEvents = dialogs.Events<__xnDialogs_Event>();
        var timer = new ComEventSource();
        var timerEvents = timer.Events<__xnTimer_Event>();
        qtyEvents.ChangeRilRight += () => { };
        qtyEvents.ChangeRilRight += () => { };
        dialogEvents.InitDialog += hDlg => { };
        dialogEvents.DialogClose += () => { };
        timerEvents.OnTimer += () => { };

        foreach (IDisposable provider in new object[] { qtyEvents, dialogEvents, timerEvents })
        {
            provider.Dispose();
            provider.Dispose();
        }

        Assert.Equal(0, quantity.Advised<__cptTimeSurveyQty>() + dialogs.Advised<__xnDialogs>() + timer.Advised<__xnTimer>());
    }
}
