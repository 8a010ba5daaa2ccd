using System;
using System.Runtime.InteropServices;
using ConceptComTimeSurvey;
using Stubs;
using WelraVan;

static class Program
{
    // What the COM runtime does when a caller uses an event of a COM object: it creates the
    // provider named by the event interface's ComEventInterfaceAttribute, with the object.
    static TEvent Provider<TEvent>(object comObject)
    {
        var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(TEvent), typeof(ComEventInterfaceAttribute));
        return (TEvent)Activator.CreateInstance(attribute.EventProvider, comObject);
    }

    static void Main()
    {
        var quantity = new ComEventSource();
        var qtyEvents = Provider<__cptTimeSurveyQty_Event>(quantity);
        __cptTimeSurveyQty_ChangeRilRightEventHandler changeRilRight = () => Console.WriteLine("ChangeRilRight");
        qtyEvents.ChangeRilRight += changeRilRight;
        quantity.Raise<__cptTimeSurveyQty>(sink => sink.ChangeRilRight());
        qtyEvents.ChangeRilRight -= changeRilRight;
        ((IDisposable)qtyEvents).Dispose();

        var dialogs = new ComEventSource();
        var dialogEvents = Provider<__xnDialogs_Event>(dialogs);
        __xnDialogs_WMCommandEventHandler wmCommand = (int hDlg, ref int wParam, ref int lParam) =>
        {
            Console.WriteLine($"WMCommand hDlg={hDlg} wParam={wParam} lParam={lParam}");
            wParam = 2;
            lParam = 3;
        };
        __xnDialogs_DialogOKEventHandler dialogOK = (ref bool bCancel) =>
        {
            Console.WriteLine($"DialogOK bCancel={bCancel}");
            bCancel = true;
        };
        dialogEvents.WMCommand += wmCommand;
        dialogEvents.InitDialog += hDlg => Console.WriteLine($"InitDialog hDlg={hDlg}");
        dialogEvents.FileChange += hDlg => Console.WriteLine($"FileChange hDlg={hDlg}");
        dialogEvents.FolderChange += hDlg => Console.WriteLine($"FolderChange hDlg={hDlg}");
        dialogEvents.DialogOK += dialogOK;
        dialogEvents.TypeChange += hDlg => Console.WriteLine($"TypeChange hDlg={hDlg}");
        dialogEvents.DialogClose += () => Console.WriteLine("DialogClose");
        int w = 0, l = 0;
        bool cancel = false;
        dialogs.Raise<__xnDialogs>(sink => sink.WMCommand(7, ref w, ref l));
        Console.WriteLine($"  handed back: wParam={w} lParam={l}");
        dialogs.Raise<__xnDialogs>(sink => sink.InitDialog(7));
        dialogs.Raise<__xnDialogs>(sink => sink.FileChange(7));
        dialogs.Raise<__xnDialogs>(sink => sink.FolderChange(7));
        dialogs.Raise<__xnDialogs>(sink => sink.DialogOK(ref cancel));
        Console.WriteLine($"  handed back: bCancel={cancel}");
        dialogs.Raise<__xnDialogs>(sink => sink.TypeChange(7));
        dialogs.Raise<__xnDialogs>(sink => sink.DialogClose());
        dialogEvents.WMCommand -= wmCommand;
        dialogEvents.DialogOK -= dialogOK;
        ((IDisposable)dialogEvents).Dispose();

        var timer = new ComEventSource();
        var timerEvents = Provider<__xnTimer_Event>(timer);
        __xnTimer_OnTimerEventHandler onTimer = () => Console.WriteLine("OnTimer");
        timerEvents.OnTimer += onTimer;
        timer.Raise<__xnTimer>(sink => sink.OnTimer());
        timerEvents.OnTimer -= onTimer;
        ((IDisposable)timerEvents).Dispose();
    }
}
