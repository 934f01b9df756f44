/*
 * Routes events from a COM control to .NET handlers. The provider asks the control object once, in
 * its constructor, for the connection point of the _DHIPCamXEvents interface. Each handler added
 * to one of its events creates a new sink that holds only that handler in the matching field. The
 * sink is advised on the connection point and kept in a list together with the cookie the advise
 * returned. When the control fires an event, COM calls the sink method, which passes the
 * arguments, ref ones included, to the stored delegate. Removing a handler finds the first sink
 * whose field equals it, clears that field, unadvises with the stored cookie and drops the sink
 * from the list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace DaldaLix
{

	/// <summary>
	/// COM event sink for the _DHIPCamXEvents source interface. ClassInterface None exposes only
	/// the event interface to COM, and each method forwards to its matching delegate field and does
	/// nothing when that field is null.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed class _DHIPCamXEvents_SinkHelper : _DHIPCamXEvents
	{
		/// <summary>
		/// There is one field per event. The provider fills exactly one of them in each sink it
		/// creates, so every other method of that sink returns without doing anything. The fields
		/// are public so the provider can set and clear them directly.
		/// </summary>
		public _DHIPCamXEvents_OnGetCamVideoEventHandler m_OnGetCamVideoDelegate;

		public _DHIPCamXEvents_OnFrameComingByPointerEventHandler m_OnFrameComingByPointerDelegate;

		public _DHIPCamXEvents_OnWarningEventEventHandler m_OnWarningEventDelegate;

		public _DHIPCamXEvents_OnDecodeBitmapByPointerEventHandler m_OnDecodeBitmapByPointerDelegate;

		public _DHIPCamXEvents_OnSnapShotByPointerEventHandler m_OnSnapShotByPointerDelegate;

		public _DHIPCamXEvents_OnExecuteCGIByBSTREventHandler m_OnExecuteCGIByBSTRDelegate;

		public _DHIPCamXEvents_OnGetTypeChannelEventHandler m_OnGetTypeChannelDelegate;

		public _DHIPCamXEvents_OnFrameComingByBSTREventHandler m_OnFrameComingByBSTRDelegate;

		public _DHIPCamXEvents_OnGetDecodeDataByBSTREventHandler m_OnGetDecodeDataByBSTRDelegate;

		public _DHIPCamXEvents_OnDecodeBitmapByBSTREventHandler m_OnDecodeBitmapByBSTRDelegate;

		public _DHIPCamXEvents_OnSnapShotByBSTREventHandler m_OnSnapShotByBSTRDelegate;

		public _DHIPCamXEvents_OnAlarmEventHandler m_OnAlarmDelegate;

		public _DHIPCamXEvents_OnMotionEventHandler m_OnMotionDelegate;

		public _DHIPCamXEvents_OnMouseLDownEventHandler m_OnMouseLDownDelegate;

		public _DHIPCamXEvents_OnMouseLDblClkEventHandler m_OnMouseLDblClkDelegate;

		public _DHIPCamXEvents_OnMouseLUpEventHandler m_OnMouseLUpDelegate;

		public _DHIPCamXEvents_OnMouseRDownEventHandler m_OnMouseRDownDelegate;

		public _DHIPCamXEvents_OnMouseRUpEventHandler m_OnMouseRUpDelegate;

		/// <summary>
		/// Connection-point cookie for this sink; zero means no advise has been recorded, and the
		/// same value is needed to unadvise.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Like every method below, this returns nothing and catches nothing, so an exception
		/// thrown by the handler propagates out of this method to its caller.
		/// </summary>
		public void OnGetCamVideo(int iResolution, int iQuality)
		{
			// The delegate is read twice, so another thread clearing the field between the check
			// and the call can raise a NullReferenceException here.
			if (this.m_OnGetCamVideoDelegate != null)
			{
				this.m_OnGetCamVideoDelegate(iResolution, iQuality);
				return;
			}
		}

		/// <summary>
		/// The ref arguments are passed through by reference, so a handler that assigns DataPointer
		/// changes the value handed back to the COM caller.
		/// </summary>
		public void OnFrameComingByPointer(int FrameType, int DataLength, ref int DataPointer, int HighDateTime, int LowDateTime)
		{
			if (this.m_OnFrameComingByPointerDelegate != null)
			{
				this.m_OnFrameComingByPointerDelegate(FrameType, DataLength, ref DataPointer, HighDateTime, LowDateTime);
				return;
			}
		}

		public void OnWarningEvent(int InfoMsg)
		{
			if (this.m_OnWarningEventDelegate != null)
			{
				this.m_OnWarningEventDelegate(InfoMsg);
				return;
			}
		}

		/// <summary>
		/// The ref pass-through works as in OnFrameComingByPointer: whatever the handler writes to
		/// BitmapData is what the caller sees afterwards.
		/// </summary>
		public void OnDecodeBitmapByPointer(int DataLength, ref int BitmapData)
		{
			if (this.m_OnDecodeBitmapByPointerDelegate != null)
			{
				this.m_OnDecodeBitmapByPointerDelegate(DataLength, ref BitmapData);
				return;
			}
		}

		public void OnSnapShotByPointer(int DataLength, ref int BitmapData)
		{
			if (this.m_OnSnapShotByPointerDelegate != null)
			{
				this.m_OnSnapShotByPointerDelegate(DataLength, ref BitmapData);
				return;
			}
		}

		/// <summary>
		/// A handler may replace ReturnStr; the new string is what returns to the caller through the
		/// ref parameter.
		/// </summary>
		public void OnExecuteCGIByBSTR(int ReturnLen, ref string ReturnStr)
		{
			if (this.m_OnExecuteCGIByBSTRDelegate != null)
			{
				this.m_OnExecuteCGIByBSTRDelegate(ReturnLen, ref ReturnStr);
				return;
			}
		}

		public void OnGetTypeChannel(int DeviceType, int VChannels, int AChannels)
		{
			if (this.m_OnGetTypeChannelDelegate != null)
			{
				this.m_OnGetTypeChannelDelegate(DeviceType, VChannels, AChannels);
				return;
			}
		}

		/// <summary>
		/// DataBSTR is also passed by ref, so a handler can swap the string. The two timestamp
		/// halves and SpareParts reach the handler unchanged.
		/// </summary>
		public void OnFrameComingByBSTR(int FrameType, int DataLength, ref string DataBSTR, int HighDateTime, int LowDateTime, int SpareParts)
		{
			if (this.m_OnFrameComingByBSTRDelegate != null)
			{
				this.m_OnFrameComingByBSTRDelegate(FrameType, DataLength, ref DataBSTR, HighDateTime, LowDateTime, SpareParts);
				return;
			}
		}

		public void OnGetDecodeDataByBSTR(int DataLength, ref string DataBSTR, int SpareParts)
		{
			if (this.m_OnGetDecodeDataByBSTRDelegate != null)
			{
				this.m_OnGetDecodeDataByBSTRDelegate(DataLength, ref DataBSTR, SpareParts);
				return;
			}
		}

		/// <summary>
		/// StrLength travels beside the string rather than being taken from it, and the sink never
		/// compares the two.
		/// </summary>
		public void OnDecodeBitmapByBSTR(int StrLength, ref string BitmapData, int SpareParts)
		{
			if (this.m_OnDecodeBitmapByBSTRDelegate != null)
			{
				this.m_OnDecodeBitmapByBSTRDelegate(StrLength, ref BitmapData, SpareParts);
				return;
			}
		}

		public void OnSnapShotByBSTR(int StrLength, ref string BitmapData, int SpareParts)
		{
			if (this.m_OnSnapShotByBSTRDelegate != null)
			{
				this.m_OnSnapShotByBSTRDelegate(StrLength, ref BitmapData, SpareParts);
				return;
			}
		}

		/// <summary>
		/// Alarm and motion arrive as 16-bit values, unlike the int arguments of the other events.
		/// </summary>
		public void OnAlarm(short AlarmFlag)
		{
			if (this.m_OnAlarmDelegate != null)
			{
				this.m_OnAlarmDelegate(AlarmFlag);
				return;
			}
		}

		public void OnMotion(short MotionFlag)
		{
			if (this.m_OnMotionDelegate != null)
			{
				this.m_OnMotionDelegate(MotionFlag);
				return;
			}
		}

		/// <summary>
		/// The mouse events carry no coordinates or button state; a handler only learns that the
		/// click happened.
		/// </summary>
		public void OnMouseLDown()
		{
			if (this.m_OnMouseLDownDelegate != null)
			{
				this.m_OnMouseLDownDelegate();
				return;
			}
		}

		public void OnMouseLDblClk()
		{
			if (this.m_OnMouseLDblClkDelegate != null)
			{
				this.m_OnMouseLDblClkDelegate();
				return;
			}
		}

		public void OnMouseLUp()
		{
			if (this.m_OnMouseLUpDelegate != null)
			{
				this.m_OnMouseLUpDelegate();
				return;
			}
		}

		public void OnMouseRDown()
		{
			if (this.m_OnMouseRDownDelegate != null)
			{
				this.m_OnMouseRDownDelegate();
				return;
			}
		}

		public void OnMouseRUp()
		{
			if (this.m_OnMouseRUpDelegate != null)
			{
				this.m_OnMouseRUpDelegate();
				return;
			}
		}

		/// <summary>
		/// Internal, so only code in this assembly creates sinks. Every handler starts null, and
		/// the cookie starts at zero until a connection sets it.
		/// </summary>
		internal _DHIPCamXEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnGetCamVideoDelegate = null;
			m_OnFrameComingByPointerDelegate = null;
			m_OnWarningEventDelegate = null;
			m_OnDecodeBitmapByPointerDelegate = null;
			m_OnSnapShotByPointerDelegate = null;
			m_OnExecuteCGIByBSTRDelegate = null;
			m_OnGetTypeChannelDelegate = null;
			m_OnFrameComingByBSTRDelegate = null;
			m_OnGetDecodeDataByBSTRDelegate = null;
			m_OnDecodeBitmapByBSTRDelegate = null;
			m_OnSnapShotByBSTRDelegate = null;
			m_OnAlarmDelegate = null;
			m_OnMotionDelegate = null;
			m_OnMouseLDownDelegate = null;
			m_OnMouseLDblClkDelegate = null;
			m_OnMouseLUpDelegate = null;
			m_OnMouseRDownDelegate = null;
			m_OnMouseRUpDelegate = null;
		}
	}

	/// <summary>
	/// Carries out the events of _DHIPCamXEvents_Event for one control object. Every handler added
	/// gets a sink of its own, advised on the control's _DHIPCamXEvents connection point; removing
	/// the handler clears that sink's delegate and unadvises it with its cookie.
	/// </summary>
	internal sealed class _DHIPCamXEvents_EventProvider : _DHIPCamXEvents_Event
	{
		/// <summary>
		/// Set once by FindConnectionPoint in the constructor and used for every advise and
		/// unadvise afterwards. The constructor casts pSrcObj to IConnectionPointContainer, so an
		/// object that doesn't implement it throws InvalidCastException there and no provider is
		/// created.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Holds one entry per handler currently added, across all events. Adding the same handler
		/// twice makes two sinks with two cookies, and each removal takes away one of them.
		/// </summary>
		private List<_DHIPCamXEvents_SinkHelper> m_aEventSinkHelpers = new List<_DHIPCamXEvents_SinkHelper>();

		public _DHIPCamXEvents_EventProvider(object pSrcObj)
		{
			// The IID comes from the Guid of the _DHIPCamXEvents interface type, so the request
			// names exactly the event interface the sink implements.
			Guid iid = typeof(_DHIPCamXEvents).GUID;
			((IConnectionPointContainer)pSrcObj).FindConnectionPoint(ref iid, out this.m_ConnectionPoint);
		}

		/// <summary>
		/// The delegate is filled before advising, so an event fired as soon as the connection
		/// exists already reaches the handler. The out argument stores the cookie straight into the
		/// sink's m_dwCookie. The sink is listed only after Advise returns, so a failed advise
		/// leaves the list unchanged.
		/// </summary>
		private void Advise(Action<_DHIPCamXEvents_SinkHelper> setDelegate)
		{
			_DHIPCamXEvents_SinkHelper sink = new _DHIPCamXEvents_SinkHelper();
			setDelegate(sink);
			this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
			this.m_aEventSinkHelpers.Add(sink);
		}

		/// <summary>
		/// Find returns the first listed sink whose predicate holds, in the order the handlers were
		/// added; a handler that was never added matches nothing, and the call then does nothing.
		/// The delegate is cleared before Unadvise, so an event arriving during disconnection finds
		/// a null field and is ignored. If Unadvise throws, the sink stays listed with its field
		/// already null.
		/// </summary>
		private void Unadvise(Predicate<_DHIPCamXEvents_SinkHelper> holdsDelegate, Action<_DHIPCamXEvents_SinkHelper> clearDelegate)
		{
			_DHIPCamXEvents_SinkHelper sink = this.m_aEventSinkHelpers.Find(holdsDelegate);
			if (sink != null)
			{
				clearDelegate(sink);
				this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
				this.m_aEventSinkHelpers.Remove(sink);
			}
		}

		public event _DHIPCamXEvents_OnGetCamVideoEventHandler OnGetCamVideo
		{
			// The lambda captures value, so the new sink receives this handler and no other field
			// is touched.
			add { this.Advise(s => s.m_OnGetCamVideoDelegate = value); }
			// Matching uses delegate equality, so the delegate passed to remove must equal the one
			// that was added (same method and target), not merely have the same type.
			remove { this.Unadvise(s => s.m_OnGetCamVideoDelegate == value, s => s.m_OnGetCamVideoDelegate = null); }
		}

		public event _DHIPCamXEvents_OnFrameComingByPointerEventHandler OnFrameComingByPointer
		{
			// Every accessor from here on follows the same pattern and differs only in which sink
			// field it sets, compares and clears.
			add { this.Advise(s => s.m_OnFrameComingByPointerDelegate = value); }
			remove { this.Unadvise(s => s.m_OnFrameComingByPointerDelegate == value, s => s.m_OnFrameComingByPointerDelegate = null); }
		}

		public event _DHIPCamXEvents_OnWarningEventEventHandler OnWarningEvent
		{
			add { this.Advise(s => s.m_OnWarningEventDelegate = value); }
			remove { this.Unadvise(s => s.m_OnWarningEventDelegate == value, s => s.m_OnWarningEventDelegate = null); }
		}

		public event _DHIPCamXEvents_OnDecodeBitmapByPointerEventHandler OnDecodeBitmapByPointer
		{
			add { this.Advise(s => s.m_OnDecodeBitmapByPointerDelegate = value); }
			remove { this.Unadvise(s => s.m_OnDecodeBitmapByPointerDelegate == value, s => s.m_OnDecodeBitmapByPointerDelegate = null); }
		}

		public event _DHIPCamXEvents_OnSnapShotByPointerEventHandler OnSnapShotByPointer
		{
			add { this.Advise(s => s.m_OnSnapShotByPointerDelegate = value); }
			remove { this.Unadvise(s => s.m_OnSnapShotByPointerDelegate == value, s => s.m_OnSnapShotByPointerDelegate = null); }
		}

		public event _DHIPCamXEvents_OnExecuteCGIByBSTREventHandler OnExecuteCGIByBSTR
		{
			add { this.Advise(s => s.m_OnExecuteCGIByBSTRDelegate = value); }
			remove { this.Unadvise(s => s.m_OnExecuteCGIByBSTRDelegate == value, s => s.m_OnExecuteCGIByBSTRDelegate = null); }
		}

		public event _DHIPCamXEvents_OnGetTypeChannelEventHandler OnGetTypeChannel
		{
			add { this.Advise(s => s.m_OnGetTypeChannelDelegate = value); }
			remove { this.Unadvise(s => s.m_OnGetTypeChannelDelegate == value, s => s.m_OnGetTypeChannelDelegate = null); }
		}

		public event _DHIPCamXEvents_OnFrameComingByBSTREventHandler OnFrameComingByBSTR
		{
			add { this.Advise(s => s.m_OnFrameComingByBSTRDelegate = value); }
			remove { this.Unadvise(s => s.m_OnFrameComingByBSTRDelegate == value, s => s.m_OnFrameComingByBSTRDelegate = null); }
		}

		public event _DHIPCamXEvents_OnGetDecodeDataByBSTREventHandler OnGetDecodeDataByBSTR
		{
			add { this.Advise(s => s.m_OnGetDecodeDataByBSTRDelegate = value); }
			remove { this.Unadvise(s => s.m_OnGetDecodeDataByBSTRDelegate == value, s => s.m_OnGetDecodeDataByBSTRDelegate = null); }
		}

		public event _DHIPCamXEvents_OnDecodeBitmapByBSTREventHandler OnDecodeBitmapByBSTR
		{
			add { this.Advise(s => s.m_OnDecodeBitmapByBSTRDelegate = value); }
			remove { this.Unadvise(s => s.m_OnDecodeBitmapByBSTRDelegate == value, s => s.m_OnDecodeBitmapByBSTRDelegate = null); }
		}

		public event _DHIPCamXEvents_OnSnapShotByBSTREventHandler OnSnapShotByBSTR
		{
			add { this.Advise(s => s.m_OnSnapShotByBSTRDelegate = value); }
			remove { this.Unadvise(s => s.m_OnSnapShotByBSTRDelegate == value, s => s.m_OnSnapShotByBSTRDelegate = null); }
		}

		public event _DHIPCamXEvents_OnAlarmEventHandler OnAlarm
		{
			add { this.Advise(s => s.m_OnAlarmDelegate = value); }
			remove { this.Unadvise(s => s.m_OnAlarmDelegate == value, s => s.m_OnAlarmDelegate = null); }
		}

		public event _DHIPCamXEvents_OnMotionEventHandler OnMotion
		{
			add { this.Advise(s => s.m_OnMotionDelegate = value); }
			remove { this.Unadvise(s => s.m_OnMotionDelegate == value, s => s.m_OnMotionDelegate = null); }
		}

		public event _DHIPCamXEvents_OnMouseLDownEventHandler OnMouseLDown
		{
			add { this.Advise(s => s.m_OnMouseLDownDelegate = value); }
			remove { this.Unadvise(s => s.m_OnMouseLDownDelegate == value, s => s.m_OnMouseLDownDelegate = null); }
		}

		public event _DHIPCamXEvents_OnMouseLDblClkEventHandler OnMouseLDblClk
		{
			add { this.Advise(s => s.m_OnMouseLDblClkDelegate = value); }
			remove { this.Unadvise(s => s.m_OnMouseLDblClkDelegate == value, s => s.m_OnMouseLDblClkDelegate = null); }
		}

		public event _DHIPCamXEvents_OnMouseLUpEventHandler OnMouseLUp
		{
			add { this.Advise(s => s.m_OnMouseLUpDelegate = value); }
			remove { this.Unadvise(s => s.m_OnMouseLUpDelegate == value, s => s.m_OnMouseLUpDelegate = null); }
		}

		public event _DHIPCamXEvents_OnMouseRDownEventHandler OnMouseRDown
		{
			add { this.Advise(s => s.m_OnMouseRDownDelegate = value); }
			remove { this.Unadvise(s => s.m_OnMouseRDownDelegate == value, s => s.m_OnMouseRDownDelegate = null); }
		}

		public event _DHIPCamXEvents_OnMouseRUpEventHandler OnMouseRUp
		{
			add { this.Advise(s => s.m_OnMouseRUpDelegate = value); }
			remove { this.Unadvise(s => s.m_OnMouseRUpDelegate == value, s => s.m_OnMouseRUpDelegate = null); }
		}
	}

}
