/*
 * Declares the managed COM bindings for a time-survey component and turns its single outgoing
 * notification into a .NET event. `_cptTimeSurvey` and the smaller dual interfaces are called
 * straight into the COM object. Each event subscription is handled by
 * `__cptTimeSurveyQty_EventProvider`: it finds the object's connection point for
 * `__cptTimeSurveyQty`, registers a fresh sink helper with it, and keeps the returned cookie so
 * the subscription can later be undone. When the COM object raises `ChangeRilRight`, it calls the
 * sink, and the sink forwards the call to the subscriber's delegate. The provider's list and
 * connection point are shared state, and every change to them happens under a lock on the
 * provider.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    /// <summary>
    /// With no class interface, COM sees only the `__cptTimeSurveyQty` dispinterface on this sink,
    /// so incoming calls are resolved by dispatch ID 1 to `ChangeRilRight`.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __cptTimeSurveyQty_SinkHelper : __cptTimeSurveyQty
    {
        /// <summary>
        /// Holds the subscriber's delegate; it is assigned only after `Advise` succeeds, so it can
        /// still be null if the event fires in that gap.
        /// </summary>
        public __cptTimeSurveyQty_ChangeRilRightEventHandler m_ChangeRilRightDelegate;

        /// <summary>
        /// Receives the cookie from `IConnectionPoint.Advise`; `Unadvise` needs this exact value to
        /// detach this sink and no other.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Invoked by the COM object when it raises the event; the null check turns an event that
        /// arrives before the delegate is set into a no-op.
        /// </summary>
        public void ChangeRilRight()
        {
            if (m_ChangeRilRightDelegate != null)
            {
                m_ChangeRilRightDelegate();
            }
        }

        /// <summary>
        /// Zero cookie and null delegate mark a sink that has not yet been advised or bound to a
        /// handler.
        /// </summary>
        internal __cptTimeSurveyQty_SinkHelper()
        {
            m_dwCookie = 0;
            m_ChangeRilRightDelegate = null;
        }
    }

    internal sealed partial class __cptTimeSurveyQty_EventProvider : __cptTimeSurveyQty_Event, IDisposable
    {
        /// <summary>
        /// Supplied once by the constructor and used only to look up the connection point, which
        /// can happen again after the last handler is removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
            m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per subscription, in the order they were added; it is null until
        /// the first subscription and again after the last one is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// A null value means no connection is active; `add_ChangeRilRight` treats null as the
        /// signal to call `Init`.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs lazily on the first subscription, or on the first one after everything was
        /// unsubscribed, and creates a fresh empty sink list each time.
        /// </summary>
        private void Init()
        {
            // The connection point is identified by the IID of the outgoing dispinterface that the
            // sink helper implements.
            Guid gCP = typeof(__cptTimeSurveyQty).GUID;
            // Throws if the COM object does not expose this connection point, and the exception
            // propagates out of `add_ChangeRilRight`.
            m_ConnectionPointContainer.FindConnectionPoint(ref gCP, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call creates and advises its own sink, so adding the same delegate twice gives two
        /// independent subscriptions, each with its own cookie.
        /// </summary>
        public void add_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler value)
        {
            // Locking the provider serializes add and remove so the list, the connection point and
            // the cookies stay consistent.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var eventSinkHelper = new __cptTimeSurveyQty_SinkHelper();
                // If `Advise` throws, the sink is never added to the list, and the lock is still
                // released by the `finally` block.
                m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
                eventSinkHelper.m_ChangeRilRightDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches only the first sink whose delegate equals `value`, using delegate equality
        /// (same target and method); if no sink matches, nothing changes.
        /// </summary>
        public void remove_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means nothing is subscribed, so removing is a no-op.
                if (m_aEventSinkHelpers != null)
                {
                    // `count` is taken before the removal, so `count == 1` later means the list
                    // has just become empty.
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        // Linear search that skips sinks with a null delegate; with three sinks
                        // and a match at index 2, `i` stops at 2, and if nothing matches, `i`
                        // reaches 3 and the method returns.
                        while (((__cptTimeSurveyQty_SinkHelper)m_aEventSinkHelpers[i]).m_ChangeRilRightDelegate == null || !((__cptTimeSurveyQty_SinkHelper)m_aEventSinkHelpers[i]).m_ChangeRilRightDelegate.Equals(value))
                        {
                            i++;
                            if (i >= count)
                            {
                                // The early return still passes through the `finally` block, so
                                // the monitor is released.
                                return;
                            }
                        }
                        var sinkHelper = (__cptTimeSurveyQty_SinkHelper)m_aEventSinkHelpers[i];
                        m_aEventSinkHelpers.RemoveAt(i);
                        // The cookie stored at `Advise` time tells the COM object which of the
                        // sinks on this connection point to drop.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Once the last sink is gone, the connection point is released and both
                        // fields are set to null, so the next subscription performs a fresh
                        // lookup.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast fails at once if the object does not implement `IConnectionPointContainer`; the
        /// connection point itself is not looked up until the first subscription.
        /// </summary>
        public __cptTimeSurveyQty_EventProvider(object container)
        {
            m_ConnectionPointContainer =
                    (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Suppressing finalization after the explicit call keeps the same cleanup from running
        /// again from the finalizer thread.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Outgoing (source) dispinterface: the COM object calls it through `IDispatch`, and it is what
    /// the sink helper implements.
    /// </summary>
    [Guid("87E5BEFC-9355-41F5-8DAB-F91DC7400BC3")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface __cptTimeSurveyQty
    {
        /// <summary>
        /// With `PreserveSig` the method's signature is used exactly as declared, with no HRESULT
        /// translated into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void ChangeRilRight();
    }

    /// <summary>
    /// The delegate is not exposed to COM; it exists only for managed subscribers and takes no
    /// arguments, matching `ChangeRilRight`.
    /// </summary>
    [ComVisible(false)]
    public delegate void __cptTimeSurveyQty_ChangeRilRightEventHandler();

    /// <summary>
    /// Main dual interface of the survey object; each member is routed by the runtime to the COM
    /// object through the declared dispatch ID.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComConversionLoss]
    [Guid("FAF239F4-46B4-4C8C-8F83-D8558E5C2255")]
    [ComImport]
    public interface _cptTimeSurvey
    {
        /// <summary>
        /// Getter of an indexed property, called in C# as a method with the index as its argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return:MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        [DispId(1745027072)]
        string get_TimeError([In] int lIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809350)]
        int NewSession([In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In][MarshalAs(UnmanagedType.BStr)] string sUser);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809351)]
        int NewSurvey([In] int lSessionId, [In][MarshalAs(UnmanagedType.BStr)] string sCause);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return:MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809352)]
        string GetParam(
            [In] int lSurveyId, [In][MarshalAs(UnmanagedType.BStr)] string sCode);

        /// <summary>
        /// `sUser` is passed in both directions, so the COM object can replace the caller's string;
        /// `bRefreshOnly` is false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809353)]
        int SetParam([In] int lSurveyId, [In][MarshalAs(UnmanagedType.BStr)] string sCode, [In][MarshalAs(UnmanagedType.BStr)] string sValue, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string sUser, [In][Optional] bool bRefreshOnly);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        bool CheckSurvey([In] int lSurveyId, [In] int lCheck = 0);

        /// <summary>
        /// Parameters marked optional may be left out by C# callers, and the declared defaults are
        /// then passed in their place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        int WriteSurvey(
            [In] int lSurveyId,
            [In][Optional][DefaultParameterValue(0)] int lCheck,
            [In][Optional][DateTimeConstant(599264352000000000L)] DateTime dtForcedDateTime,
            [In][MarshalAs(UnmanagedType.BStr)] string sForcedTerminalName = "");

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809357)]
        int AutomateSurvey(
            [In] int lSurveyId,
            [In][Optional][DefaultParameterValue(false)] bool bForce,
            [In][Out][Optional][DefaultParameterValue(false)] ref bool bUser);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809358)]
        int DeautomateSurvey([In] int lSurveyId);

        /// <summary>
        /// `lRilTempId` is an in/out reference, so the caller's variable may be overwritten by the
        /// COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809359)]
        bool FinalizeSurvey([In] int lSurveyId, [In][Out] ref int lRilTempId, [In] bool bIstantBalance = false);

        /// <summary>
        /// Returns an error collection; because of its trailing `ref` parameter, a caller that
        /// supplies that argument must also supply every optional argument before it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809360)]
        [return:MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Time(
            [In] int lProdSheetId,
            [In] xn_eTimeSurveyProductionSheets iProdSheetType,
            [In][MarshalAs(UnmanagedType.BStr)] string sFirm,
            [In][Optional] int lNestingID,
            [In][Optional][DefaultParameterValue(false)] bool bUseBalanceServer,
            [In][Optional][DefaultParameterValue(true)] bool bUpdateLavorazioni,
            [In][Optional][DefaultParameterValue(true)] bool bUpdateComponent,
            [In][Optional][DefaultParameterValue(true)] bool bUpdatePrezzi,
            [In][Optional][DefaultParameterValue(true)] bool bUpdateCosti,
            [In][Optional][DefaultParameterValue(false)] bool bIgnoraLavEsterne,
            [In][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string sListinoVen,
            [In][Out][Optional][DefaultParameterValue(false)] ref bool bTerminaForzatamente);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809361)]
        [return:MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Presence(
            [In][MarshalAs(UnmanagedType.BStr)] string sFirm,
            [In][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string sEmployee,
            [In][Optional][DateTimeConstant(599264352000000000L)] DateTime dateStart,
            [In][Optional][DateTimeConstant(599264352000000000L)] DateTime dateEnd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809362)]
        [return:MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Time(
            [In][Out][MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject,
            [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809364)]
        int WriteAndCheck_Operation(
            [In][Out][MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject,
            [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

        /// <summary>
        /// `objRecords` is marshaled as `IDispatch` and passed by reference, so the COM object may
        /// hand back a different object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809365)]
        [return:MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs DeleteAndCheck_Time([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In] int lSurveyId, [In][Optional] bool bUseBalanceServer, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

        /// <summary>
        /// The rollback mode defaults to rolling back on error, as in the other write and delete
        /// methods that take it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809368)]
        [return:MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Presence(
            [In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object objRecords,
            [In][MarshalAs(UnmanagedType.BStr)] string sEmployee,
            [In][MarshalAs(UnmanagedType.BStr)] string sCause,
            [In] DateTime dateSurvey,
            [In][Optional][DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] xn_eWriteAndCheckRollBacks iRollBack,
            [In][Optional] int lID,
            [In][Optional] int lSeconds,
            [In][Optional][MarshalAs(UnmanagedType.BStr)] string sJustification,
            [In][Optional][DateTimeConstant(599264352000000000L)] DateTime dateCheckStart,
            [In][Optional][DateTimeConstant(599264352000000000L)] DateTime dateCheckEnd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809369)]
        int DeleteAndCheck_Presence([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In][MarshalAs(UnmanagedType.BStr)] string sWhere, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809370)]
        void UpdateTimeSheet(
            [In][MarshalAs(UnmanagedType.BStr)] string sFirm,
            [In][MarshalAs(UnmanagedType.BStr)] string sEmployee,
            [In][Optional][DateTimeConstant(599264352000000000L)] DateTime dtStart,
            [In][Optional][DateTimeConstant(599264352000000000L)] DateTime dtEnd,
            [In] bool bRebuildAll = false);

        /// <summary>
        /// `lNestingID` and `bNestingExist` are optional in/out values that the COM object can fill
        /// in for the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809371)]
        [return:MarshalAs(UnmanagedType.BStr)]
        string IsProductionSheetSurveyable(
            [In] int lProductionSheetId,
            [In] xn_eTimeSurveyProductionSheets iProductionSheetType,
            [In][MarshalAs(UnmanagedType.BStr)] string sFirm,
            [In][Optional][DefaultParameterValue(false)] bool bCheckQuantity,
            [In][Out][Optional] ref int lNestingID,
            [In][Out][Optional] ref bool bNestingExist,
            [In] xn_eTimeSurveyModes iProductionSheetMode = xn_eTimeSurveyModes.eSurveyModeProduction);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809372)]
        bool ExportCamSheets([In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In][MarshalAs(UnmanagedType.BStr)] string sSheetCode = "");

        /// <summary>
        /// `bAddSpaces` defaults to true and is passed by reference, so the COM side can change the
        /// caller's flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return:MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809386)]
        string GetTable(
            [In][MarshalAs(UnmanagedType.BStr)] string sTable,
            [In][MarshalAs(UnmanagedType.BStr)] string sFirm,
            [In][Out][Optional][DefaultParameterValue(true)] ref bool bAddSpaces);
    }

    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("ED8DA807-4B9C-4584-A723-32E91C4BE170")]
    [ComImport]
    public interface _cptTimeSurveyDet
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        void ResetSurveyID();
    }

    [Guid("3DA93104-475D-444C-B195-BC4B5508B644")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _cptTimeSurveyDets
    {
        /// <summary>
        /// The connection argument is an in/out interface reference, so the COM side may replace
        /// the caller's connection object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        bool Initialize([In][Out][MarshalAs(UnmanagedType.Interface)] ref ZenrorioComDatabase.xnConnection objConnection, [In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In] int lProdSheet, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [In][Optional] int lSurveyId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809350)]
        void RestoreOriginalQuantities([In] bool bRestoreChildren = true);
    }

    /// <summary>
    /// Inheriting `IEnumerable` lets managed code walk the error collection with `foreach`.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("2A915101-9867-41CB-9C3A-F7DA044AE95E")]
    [ComImport]
    public interface _cptTimeSurveyErrs : System.Collections.IEnumerable
    {
        /// <summary>
        /// Dispatch ID -4 is the standard COM enumerator member; the custom marshaler turns the
        /// returned `IEnumVARIANT` into a .NET `IEnumerator`.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        [return:MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    [Guid("456E9B37-3D54-4D0C-BB13-E9C7EC8C862B")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _cptTimeSurveyObj
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return:MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        [DispId(1745027074)]
        string get_RuleKey([In] int lIndex);

        /// <summary>
        /// The getter and the setter share one dispatch ID because they are the get and put
        /// accessors of the same property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return:MarshalAs(UnmanagedType.Interface)]
        [SpecialName]
        [DispId(1745027072)]
        cptTimeSurveyDets get_Details();

        /// <summary>
        /// The setter takes its value by reference, so C# calls must pass a variable rather than an
        /// expression.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027072)]
        void set_Details([In][Out][MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyDets p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809359)]
        void ResetSurveyID();
    }

    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("8F0032E0-9768-4BF9-83F6-A09248C30AA5")]
    [ComImport]
    public interface _cptTimeSurveyQty
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        void RestoreOriginal();
    }
}
