/*
 * Wraps a COM control for Windows Forms. The control calls methods of the _DHIPCamXEvents
 * interface on an AxDaltaRixXEventMulticaster. Each of those methods packs its parameters into a
 * small argument object and hands it to AxDaltaRixX, which raises the matching .NET event with
 * itself as sender. For parameters passed by reference, the multicaster copies the argument
 * object's field back into the reference after the handlers return, so handlers can change what
 * the control receives. The sink is connected in CreateSink and disconnected in DetachSink through
 * the stored connection point cookie.
 */
namespace AxDaldaLix
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Arguments for OnGetCamVideo. Both values come from COM by value, so a handler that changes
    /// them affects only later handlers of the same call, never the control.
    /// </summary>
    public class _DHIPCamXEvents_OnGetCamVideoEvent
    {
        public int iResolution;
        public int iQuality;
        public _DHIPCamXEvents_OnGetCamVideoEvent(int iResolution, int iQuality)
        {
            this.iResolution = iResolution;
            this.iQuality = iQuality;
        }
    }

    /// <summary>
    /// Arguments for OnFrameComingByPointer. Only dataPointer is written back to the control after
    /// the handlers run; changes to the other four fields stay inside the .NET handlers.
    /// </summary>
    public class _DHIPCamXEvents_OnFrameComingByPointerEvent
    {
        public int frameType;
        public int dataLength;
        /// <summary>
        /// This is the one field of this class copied back into a by-reference COM parameter, so a
        /// handler's new value replaces the one the control passed.
        /// </summary>
        public int dataPointer;
        /// <summary>
        /// The time arrives as two 32-bit halves, high and low, and nothing in this file combines
        /// them into one value.
        /// </summary>
        public int highDateTime;
        public int lowDateTime;
        public _DHIPCamXEvents_OnFrameComingByPointerEvent(int frameType, int dataLength, int dataPointer, int highDateTime, int lowDateTime)
        {
            this.frameType = frameType;
            this.dataLength = dataLength;
            this.dataPointer = dataPointer;
            this.highDateTime = highDateTime;
            this.lowDateTime = lowDateTime;
        }
    }

    /// <summary>
    /// Arguments for OnWarningEvent, with a single by-value code that is never sent back.
    /// </summary>
    public class _DHIPCamXEvents_OnWarningEventEvent
    {
        public int infoMsg;
        public _DHIPCamXEvents_OnWarningEventEvent(int infoMsg)
        {
            this.infoMsg = infoMsg;
        }
    }

    /// <summary>
    /// Arguments for OnDecodeBitmapByPointer; bitmapData is copied back to the control's
    /// by-reference parameter, while dataLength is not.
    /// </summary>
    public class _DHIPCamXEvents_OnDecodeBitmapByPointerEvent
    {
        public int dataLength;
        public int bitmapData;
        public _DHIPCamXEvents_OnDecodeBitmapByPointerEvent(int dataLength, int bitmapData)
        {
            this.dataLength = dataLength;
            this.bitmapData = bitmapData;
        }
    }

    /// <summary>
    /// Arguments for OnSnapShotByPointer, handled the same way: only bitmapData returns to the
    /// control.
    /// </summary>
    public class _DHIPCamXEvents_OnSnapShotByPointerEvent
    {
        public int dataLength;
        public int bitmapData;
        public _DHIPCamXEvents_OnSnapShotByPointerEvent(int dataLength, int bitmapData)
        {
            this.dataLength = dataLength;
            this.bitmapData = bitmapData;
        }
    }

    /// <summary>
    /// Arguments for OnExecuteCGIByBSTR. Only returnStr flows back to the control, and returnLen is
    /// not updated to match a changed string.
    /// </summary>
    public class _DHIPCamXEvents_OnExecuteCGIByBSTREvent
    {
        public int returnLen;
        public string returnStr;
        public _DHIPCamXEvents_OnExecuteCGIByBSTREvent(int returnLen, string returnStr)
        {
            this.returnLen = returnLen;
            this.returnStr = returnStr;
        }
    }

    /// <summary>
    /// Arguments for OnGetTypeChannel; all three counts are by value and are only reported to
    /// handlers.
    /// </summary>
    public class _DHIPCamXEvents_OnGetTypeChannelEvent
    {
        public int deviceType;
        public int vChannels;
        public int aChannels;
        public _DHIPCamXEvents_OnGetTypeChannelEvent(int deviceType, int vChannels, int aChannels)
        {
            this.deviceType = deviceType;
            this.vChannels = vChannels;
            this.aChannels = aChannels;
        }
    }

    /// <summary>
    /// Arguments for OnFrameComingByBSTR. dataBSTR is written back after the handlers; dataLength,
    /// the time halves and spareParts are input only.
    /// </summary>
    public class _DHIPCamXEvents_OnFrameComingByBSTREvent
    {
        public int frameType;
        public int dataLength;
        public string dataBSTR;
        public int highDateTime;
        public int lowDateTime;
        public int spareParts;
        public _DHIPCamXEvents_OnFrameComingByBSTREvent(int frameType, int dataLength, string dataBSTR, int highDateTime, int lowDateTime, int spareParts)
        {
            this.frameType = frameType;
            this.dataLength = dataLength;
            this.dataBSTR = dataBSTR;
            this.highDateTime = highDateTime;
            this.lowDateTime = lowDateTime;
            this.spareParts = spareParts;
        }
    }

    /// <summary>
    /// Arguments for OnGetDecodeDataByBSTR; dataBSTR is the only field that reaches the control
    /// again.
    /// </summary>
    public class _DHIPCamXEvents_OnGetDecodeDataByBSTREvent
    {
        public int dataLength;
        public string dataBSTR;
        public int spareParts;
        public _DHIPCamXEvents_OnGetDecodeDataByBSTREvent(int dataLength, string dataBSTR, int spareParts)
        {
            this.dataLength = dataLength;
            this.dataBSTR = dataBSTR;
            this.spareParts = spareParts;
        }
    }

    /// <summary>
    /// Arguments for OnDecodeBitmapByBSTR; bitmapData is written back, and strLength and spareParts
    /// are input only.
    /// </summary>
    public class _DHIPCamXEvents_OnDecodeBitmapByBSTREvent
    {
        public int strLength;
        public string bitmapData;
        public int spareParts;
        public _DHIPCamXEvents_OnDecodeBitmapByBSTREvent(int strLength, string bitmapData, int spareParts)
        {
            this.strLength = strLength;
            this.bitmapData = bitmapData;
            this.spareParts = spareParts;
        }
    }

    /// <summary>
    /// Arguments for OnSnapShotByBSTR, with the same write-back rule as OnDecodeBitmapByBSTR: only
    /// bitmapData returns.
    /// </summary>
    public class _DHIPCamXEvents_OnSnapShotByBSTREvent
    {
        public int strLength;
        public string bitmapData;
        public int spareParts;
        public _DHIPCamXEvents_OnSnapShotByBSTREvent(int strLength, string bitmapData, int spareParts)
        {
            this.strLength = strLength;
            this.bitmapData = bitmapData;
            this.spareParts = spareParts;
        }
    }

    /// <summary>
    /// Arguments for OnAlarm; the flag is a 16-bit value passed by value.
    /// </summary>
    public class _DHIPCamXEvents_OnAlarmEvent
    {
        public short alarmFlag;
        public _DHIPCamXEvents_OnAlarmEvent(short alarmFlag)
        {
            this.alarmFlag = alarmFlag;
        }
    }

    /// <summary>
    /// Arguments for OnMotion; like OnAlarm, it carries one by-value 16-bit flag.
    /// </summary>
    public class _DHIPCamXEvents_OnMotionEvent
    {
        public short motionFlag;
        public _DHIPCamXEvents_OnMotionEvent(short motionFlag)
        {
            this.motionFlag = motionFlag;
        }
    }

    /// <summary>
    /// Receives the control's COM event calls and forwards each one to the owning AxDaltaRixX.
    /// ClassInterfaceType.None exposes no generated class interface, so COM reaches this object
    /// only through _DHIPCamXEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxDaltaRixXEventMulticaster : DaldaLix._DHIPCamXEvents
    {
        /// <summary>
        /// Set once by the constructor. Every callback uses it both as the target of the Raise call
        /// and as the sender, so subscribers see the AxDaltaRixX, not this multicaster.
        /// </summary>
        private AxDaltaRixX parent;
        public AxDaltaRixXEventMulticaster(AxDaltaRixX parent)
        {
            this.parent = parent;
        }

        public virtual void OnGetCamVideo(int iResolution, int iQuality)
        {
            _DHIPCamXEvents_OnGetCamVideoEvent e = new _DHIPCamXEvents_OnGetCamVideoEvent(iResolution, iQuality);
            parent.RaiseOnOnGetCamVideo(parent,e);
        
        }

        public virtual void OnFrameComingByPointer(int frameType, int dataLength, ref int dataPointer, int highDateTime, int lowDateTime)
        {
            // The steps are ordered: build the argument object from the COM values, run all
            // handlers on it, then copy the by-reference field back.
            _DHIPCamXEvents_OnFrameComingByPointerEvent e = new _DHIPCamXEvents_OnFrameComingByPointerEvent(frameType, dataLength, dataPointer, highDateTime, lowDateTime);
            parent.RaiseOnOnFrameComingByPointer(parent,e);
            // Runs only after every handler has returned. With no subscribers, e.dataPointer still
            // holds the incoming value, so the control gets its own value back. If a handler
            // throws, this line is skipped.
            dataPointer = e.dataPointer;
        
        }

        public virtual void OnWarningEvent(int infoMsg)
        {
            _DHIPCamXEvents_OnWarningEventEvent e = new _DHIPCamXEvents_OnWarningEventEvent(infoMsg);
            parent.RaiseOnOnWarningEvent(parent,e);
        
        }

        public virtual void OnDecodeBitmapByPointer(int dataLength, ref int bitmapData)
        {
            _DHIPCamXEvents_OnDecodeBitmapByPointerEvent e = new _DHIPCamXEvents_OnDecodeBitmapByPointerEvent(dataLength, bitmapData);
            parent.RaiseOnOnDecodeBitmapByPointer(parent,e);
            // Same write-back as in OnFrameComingByPointer, here for bitmapData.
            bitmapData = e.bitmapData;
        
        }

        public virtual void OnSnapShotByPointer(int dataLength, ref int bitmapData)
        {
            _DHIPCamXEvents_OnSnapShotByPointerEvent e = new _DHIPCamXEvents_OnSnapShotByPointerEvent(dataLength, bitmapData);
            parent.RaiseOnOnSnapShotByPointer(parent,e);
            bitmapData = e.bitmapData;
        
        }

        public virtual void OnExecuteCGIByBSTR(int returnLen, ref string returnStr)
        {
            _DHIPCamXEvents_OnExecuteCGIByBSTREvent e = new _DHIPCamXEvents_OnExecuteCGIByBSTREvent(returnLen, returnStr);
            parent.RaiseOnOnExecuteCGIByBSTR(parent,e);
            // For example, if the control passes "abc" and one handler sets e.returnStr to "xyz",
            // the control's reference receives "xyz". With two handlers sharing e, the last
            // assignment wins.
            returnStr = e.returnStr;
        
        }

        public virtual void OnGetTypeChannel(int deviceType, int vChannels, int aChannels)
        {
            // No reference parameters here, so nothing is copied back after the handlers run.
            _DHIPCamXEvents_OnGetTypeChannelEvent e = new _DHIPCamXEvents_OnGetTypeChannelEvent(deviceType, vChannels, aChannels);
            parent.RaiseOnOnGetTypeChannel(parent,e);
        
        }

        public virtual void OnFrameComingByBSTR(int frameType, int dataLength, ref string dataBSTR, int highDateTime, int lowDateTime, int spareParts)
        {
            _DHIPCamXEvents_OnFrameComingByBSTREvent e = new _DHIPCamXEvents_OnFrameComingByBSTREvent(frameType, dataLength, dataBSTR, highDateTime, lowDateTime, spareParts);
            parent.RaiseOnOnFrameComingByBSTR(parent,e);
            // The string written back is whatever e.dataBSTR holds after the last handler,
            // including null if a handler set it so.
            dataBSTR = e.dataBSTR;
        
        }

        public virtual void OnGetDecodeDataByBSTR(int dataLength, ref string dataBSTR, int spareParts)
        {
            _DHIPCamXEvents_OnGetDecodeDataByBSTREvent e = new _DHIPCamXEvents_OnGetDecodeDataByBSTREvent(dataLength, dataBSTR, spareParts);
            parent.RaiseOnOnGetDecodeDataByBSTR(parent,e);
            // Same write-back pattern for the decode data string.
            dataBSTR = e.dataBSTR;
        
        }

        public virtual void OnDecodeBitmapByBSTR(int strLength, ref string bitmapData, int spareParts)
        {
            _DHIPCamXEvents_OnDecodeBitmapByBSTREvent e = new _DHIPCamXEvents_OnDecodeBitmapByBSTREvent(strLength, bitmapData, spareParts);
            parent.RaiseOnOnDecodeBitmapByBSTR(parent,e);
            // Same write-back for bitmapData; strLength is not recomputed if the string changes.
            bitmapData = e.bitmapData;
        
        }

        public virtual void OnSnapShotByBSTR(int strLength, ref string bitmapData, int spareParts)
        {
            _DHIPCamXEvents_OnSnapShotByBSTREvent e = new _DHIPCamXEvents_OnSnapShotByBSTREvent(strLength, bitmapData, spareParts);
            parent.RaiseOnOnSnapShotByBSTR(parent,e);
            // As in OnDecodeBitmapByBSTR, only bitmapData is returned to the control.
            bitmapData = e.bitmapData;
        
        }

        public virtual void OnAlarm(short alarmFlag)
        {
            // Flag-only events have nothing to return, so the argument object is discarded after
            // the handlers run.
            _DHIPCamXEvents_OnAlarmEvent e = new _DHIPCamXEvents_OnAlarmEvent(alarmFlag);
            parent.RaiseOnOnAlarm(parent,e);
        
        }

        public virtual void OnMotion(short motionFlag)
        {
            _DHIPCamXEvents_OnMotionEvent e = new _DHIPCamXEvents_OnMotionEvent(motionFlag);
            parent.RaiseOnOnMotion(parent,e);
        
        }

        public virtual void OnMouseLDown()
        {
            // These mouse callbacks carry no parameters, so a fresh empty EventArgs is built for
            // each call.
            EventArgs e = new EventArgs();
            parent.RaiseOnOnMouseLDown(parent,e);
        
        }

        public virtual void OnMouseLDblClk()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnMouseLDblClk(parent,e);
        
        }

        public virtual void OnMouseLUp()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnMouseLUp(parent,e);
        
        }

        public virtual void OnMouseRDown()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnMouseRDown(parent,e);
        
        }

        public virtual void OnMouseRUp()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnMouseRUp(parent,e);
        
        }
    }

    /// <summary>
    /// One delegate type per event that carries data. Each takes the sender and the matching
    /// argument class, which holds public mutable fields and does not derive from EventArgs.
    /// </summary>
    public delegate void _DHIPCamXEvents_OnAlarmEventHandler(object sender, _DHIPCamXEvents_OnAlarmEvent e);

    public delegate void _DHIPCamXEvents_OnDecodeBitmapByBSTREventHandler(object sender, _DHIPCamXEvents_OnDecodeBitmapByBSTREvent e);

    public delegate void _DHIPCamXEvents_OnDecodeBitmapByPointerEventHandler(object sender, _DHIPCamXEvents_OnDecodeBitmapByPointerEvent e);

    public delegate void _DHIPCamXEvents_OnExecuteCGIByBSTREventHandler(object sender, _DHIPCamXEvents_OnExecuteCGIByBSTREvent e);

    public delegate void _DHIPCamXEvents_OnFrameComingByBSTREventHandler(object sender, _DHIPCamXEvents_OnFrameComingByBSTREvent e);

    public delegate void _DHIPCamXEvents_OnFrameComingByPointerEventHandler(object sender, _DHIPCamXEvents_OnFrameComingByPointerEvent e);

    public delegate void _DHIPCamXEvents_OnGetCamVideoEventHandler(object sender, _DHIPCamXEvents_OnGetCamVideoEvent e);

    public delegate void _DHIPCamXEvents_OnGetDecodeDataByBSTREventHandler(object sender, _DHIPCamXEvents_OnGetDecodeDataByBSTREvent e);

    public delegate void _DHIPCamXEvents_OnGetTypeChannelEventHandler(object sender, _DHIPCamXEvents_OnGetTypeChannelEvent e);

    public delegate void _DHIPCamXEvents_OnMotionEventHandler(object sender, _DHIPCamXEvents_OnMotionEvent e);

    public delegate void _DHIPCamXEvents_OnSnapShotByBSTREventHandler(object sender, _DHIPCamXEvents_OnSnapShotByBSTREvent e);

    public delegate void _DHIPCamXEvents_OnSnapShotByPointerEventHandler(object sender, _DHIPCamXEvents_OnSnapShotByPointerEvent e);

    public delegate void _DHIPCamXEvents_OnWarningEventEventHandler(object sender, _DHIPCamXEvents_OnWarningEventEvent e);

    /// <summary>
    /// Windows Forms host of the DaltaRixX control. The control's events arrive through
    /// AxDaltaRixXEventMulticaster and are raised here with this control as the sender; the
    /// control's methods are reached through GetOcx() as DaldaLix.DaltaRixX.
    /// </summary>
    [AxHost.Clsid("{de258a6b-14b5-49de-9a69-862c0ff7bb03}")]
    public class AxDaltaRixX : AxHost
    {
        /// <summary>
        /// Holds the sink object handed to the connection point, keeping it in a field for as long
        /// as the connection exists.
        /// </summary>
        private AxDaltaRixXEventMulticaster eventMulticaster;

        /// <summary>
        /// Set only in CreateSink and used by DetachSink to disconnect, so DetachSink depends on
        /// CreateSink having run first.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Passes the class id to AxHost, which uses it to create the underlying control. It is the
        /// same value as in the Clsid attribute, written without braces.
        /// </summary>
        public AxDaltaRixX() : base("de258a6b-14b5-49de-9a69-862c0ff7bb03")
        {
        }

        /// <summary>
        /// Handlers receive the argument object the multicaster built. For by-reference parameters,
        /// changes to that object reach the control once all handlers finish.
        /// </summary>
        public event _DHIPCamXEvents_OnGetCamVideoEventHandler OnGetCamVideo;

        public event _DHIPCamXEvents_OnFrameComingByPointerEventHandler OnFrameComingByPointer;

        public event _DHIPCamXEvents_OnWarningEventEventHandler OnWarningEvent;

        public event _DHIPCamXEvents_OnDecodeBitmapByPointerEventHandler OnDecodeBitmapByPointer;

        public event _DHIPCamXEvents_OnSnapShotByPointerEventHandler OnSnapShotByPointer;

        public event _DHIPCamXEvents_OnExecuteCGIByBSTREventHandler OnExecuteCGIByBSTR;

        public event _DHIPCamXEvents_OnGetTypeChannelEventHandler OnGetTypeChannel;

        public event _DHIPCamXEvents_OnFrameComingByBSTREventHandler OnFrameComingByBSTR;

        public event _DHIPCamXEvents_OnGetDecodeDataByBSTREventHandler OnGetDecodeDataByBSTR;

        public event _DHIPCamXEvents_OnDecodeBitmapByBSTREventHandler OnDecodeBitmapByBSTR;

        public event _DHIPCamXEvents_OnSnapShotByBSTREventHandler OnSnapShotByBSTR;

        public event _DHIPCamXEvents_OnAlarmEventHandler OnAlarm;

        public event _DHIPCamXEvents_OnMotionEventHandler OnMotion;

        /// <summary>
        /// The five mouse events reuse the standard EventHandler because their COM callbacks have
        /// no parameters.
        /// </summary>
        public event EventHandler OnMouseLDown;

        public event EventHandler OnMouseLDblClk;

        public event EventHandler OnMouseLUp;

        public event EventHandler OnMouseRDown;

        public event EventHandler OnMouseRUp;

        /// <summary>
        /// Connects the multicaster to the control's _DHIPCamXEvents connection point once the
        /// control exists; DetachSink disconnects it.
        /// </summary>
        protected override void CreateSink()
        {
            // The multicaster must exist before the cookie, because the cookie's constructor
            // registers that object with the control.
            this.eventMulticaster = new AxDaltaRixXEventMulticaster(this);
            // GetOcx() returns the control's COM object, and the connection is made for the
            // _DHIPCamXEvents interface type given here.
            this.cookie = new AxHost.ConnectionPointCookie(this.GetOcx(), this.eventMulticaster, typeof(DaldaLix._DHIPCamXEvents));
        }

        protected override void DetachSink()
        {
            // Ends the connection made in CreateSink, after which the control no longer calls the
            // multicaster.
            this.cookie.Disconnect();
        }

        /// <summary>
        /// Each Raise method is internal so that only this assembly, in practice the multicaster,
        /// can fire the public events.
        /// </summary>
        internal void RaiseOnOnGetCamVideo(object sender, _DHIPCamXEvents_OnGetCamVideoEvent e)
        {
            // A null event field means no handler is subscribed. The call then does nothing, and
            // the multicaster's write-back returns the original value.
            if (this.OnGetCamVideo != null)
            {
                // Handlers run one after another on the thread that delivered the COM call, all
                // sharing the same e. An exception from any handler leaves this method and the
                // multicaster method before their later steps.
                this.OnGetCamVideo(sender, e);
            }
        }

        internal void RaiseOnOnFrameComingByPointer(object sender, _DHIPCamXEvents_OnFrameComingByPointerEvent e)
        {
            if (this.OnFrameComingByPointer != null)
            {
                // Handlers run before the multicaster copies dataPointer back, so the control sees
                // the value left by the last handler.
                this.OnFrameComingByPointer(sender, e);
            }
        }

        internal void RaiseOnOnWarningEvent(object sender, _DHIPCamXEvents_OnWarningEventEvent e)
        {
            if (this.OnWarningEvent != null)
            {
                this.OnWarningEvent(sender, e);
            }
        }

        internal void RaiseOnOnDecodeBitmapByPointer(object sender, _DHIPCamXEvents_OnDecodeBitmapByPointerEvent e)
        {
            if (this.OnDecodeBitmapByPointer != null)
            {
                this.OnDecodeBitmapByPointer(sender, e);
            }
        }

        internal void RaiseOnOnSnapShotByPointer(object sender, _DHIPCamXEvents_OnSnapShotByPointerEvent e)
        {
            if (this.OnSnapShotByPointer != null)
            {
                this.OnSnapShotByPointer(sender, e);
            }
        }

        internal void RaiseOnOnExecuteCGIByBSTR(object sender, _DHIPCamXEvents_OnExecuteCGIByBSTREvent e)
        {
            if (this.OnExecuteCGIByBSTR != null)
            {
                // The returnStr a handler leaves in e is what OnExecuteCGIByBSTR sends back to the
                // control.
                this.OnExecuteCGIByBSTR(sender, e);
            }
        }

        internal void RaiseOnOnGetTypeChannel(object sender, _DHIPCamXEvents_OnGetTypeChannelEvent e)
        {
            if (this.OnGetTypeChannel != null)
            {
                // Only informs subscribers; the multicaster sends nothing back after this call.
                this.OnGetTypeChannel(sender, e);
            }
        }

        internal void RaiseOnOnFrameComingByBSTR(object sender, _DHIPCamXEvents_OnFrameComingByBSTREvent e)
        {
            if (this.OnFrameComingByBSTR != null)
            {
                // Handler changes to e.dataBSTR are sent back to the control once this returns.
                this.OnFrameComingByBSTR(sender, e);
            }
        }

        internal void RaiseOnOnGetDecodeDataByBSTR(object sender, _DHIPCamXEvents_OnGetDecodeDataByBSTREvent e)
        {
            if (this.OnGetDecodeDataByBSTR != null)
            {
                this.OnGetDecodeDataByBSTR(sender, e);
            }
        }

        internal void RaiseOnOnDecodeBitmapByBSTR(object sender, _DHIPCamXEvents_OnDecodeBitmapByBSTREvent e)
        {
            if (this.OnDecodeBitmapByBSTR != null)
            {
                this.OnDecodeBitmapByBSTR(sender, e);
            }
        }

        internal void RaiseOnOnSnapShotByBSTR(object sender, _DHIPCamXEvents_OnSnapShotByBSTREvent e)
        {
            if (this.OnSnapShotByBSTR != null)
            {
                this.OnSnapShotByBSTR(sender, e);
            }
        }

        internal void RaiseOnOnAlarm(object sender, _DHIPCamXEvents_OnAlarmEvent e)
        {
            if (this.OnAlarm != null)
            {
                // Invoked with the multicaster's argument object; no value flows back to the
                // control afterwards.
                this.OnAlarm(sender, e);
            }
        }

        internal void RaiseOnOnMotion(object sender, _DHIPCamXEvents_OnMotionEvent e)
        {
            if (this.OnMotion != null)
            {
                // Follows the same pattern as RaiseOnOnAlarm for the motion flag.
                this.OnMotion(sender, e);
            }
        }

        internal void RaiseOnOnMouseLDown(object sender, EventArgs e)
        {
            if (this.OnMouseLDown != null)
            {
                // The sender is the AxDaltaRixX passed in by the multicaster, and e is always a
                // new empty EventArgs.
                this.OnMouseLDown(sender, e);
            }
        }

        internal void RaiseOnOnMouseLDblClk(object sender, EventArgs e)
        {
            if (this.OnMouseLDblClk != null)
            {
                this.OnMouseLDblClk(sender, e);
            }
        }

        internal void RaiseOnOnMouseLUp(object sender, EventArgs e)
        {
            if (this.OnMouseLUp != null)
            {
                this.OnMouseLUp(sender, e);
            }
        }

        internal void RaiseOnOnMouseRDown(object sender, EventArgs e)
        {
            if (this.OnMouseRDown != null)
            {
                this.OnMouseRDown(sender, e);
            }
        }

        internal void RaiseOnOnMouseRUp(object sender, EventArgs e)
        {
            if (this.OnMouseRUp != null)
            {
                // This is the last of the Raise methods, and like the other mouse events it passes
                // no data and returns nothing to the control.
                this.OnMouseRUp(sender, e);
            }
        }
    }
}
