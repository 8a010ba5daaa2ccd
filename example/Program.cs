using System;
using ConceptComTimeSurvey;
using Stubs;
using WelraVan;

static class Program
{
    static void Main()
    {
        var quantity = new ComEventSource();
        var qtyEvents = quantity.Events<__cptTimeSurveyQty_Event>();
        __cptTimeSurveyQty_ChangeRilRightEventHandler changeRilRight = () => Console.WriteLine("ChangeRilRight");
        qtyEvents.ChangeRilRight += changeRilRight;
        quantity.Raise<__cptTimeSurveyQty>(sink => sink.ChangeRilRight());
        qtyEvents.ChangeRilRight -= changeRilRight;
        ((IDisposable)qtyEvents).Dispose();

        var dialogs = new ComEventSource();
        var dialogEvents = dialogs.Events<__xnDialogs_Event>();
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
        var timerEvents = timer.Events<__xnTimer_Event>();
        __xnTimer_OnTimerEventHandler onTimer = () => Console.WriteLine("OnTimer");
        timerEvents.OnTimer += onTimer;
        timer.Raise<__xnTimer>(sink => sink.OnTimer());
        timerEvents.OnTimer -= onTimer;
        ((IDisposable)timerEvents).Dispose();
    }
}
