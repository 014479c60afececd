// Stand-in for the native MediumWeightVisuals controls, which are Windows COM controls and cannot run
// here. It plays only a control's connection points, so that the event providers of
// MediumWeightVisualsLib can advise, be called and release as with the real control.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace MediumWeightVisuals
{
	/// <summary>
	/// A control made for one coclass type, with one connection point per interface named in the
	/// class's [ComSourceInterfaces]. Each connection point is handed out as a COM object, so that
	/// Marshal.ReleaseComObject accepts it.
	/// </summary>
	public sealed class Control : IConnectionPointContainer
	{
		private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
		private readonly Dictionary<Guid, ConnectionPoint> m_Points = new Dictionary<Guid, ConnectionPoint>();

		public Control(Type coclass)
		{
			ComSourceInterfacesAttribute source = (ComSourceInterfacesAttribute)Attribute.GetCustomAttribute(coclass, typeof(ComSourceInterfacesAttribute));
			foreach (string name in source.Value.Split(new[] { '\0' }, StringSplitOptions.RemoveEmptyEntries))
			{
				Guid iid = coclass.Assembly.GetType(name, true).GUID;
				m_Points.Add(iid, new ConnectionPoint(iid));
			}
		}

		/// <summary>
		/// The sinks advised on one source interface, in the order of Advise; a test calls their
		/// methods as the control would.
		/// </summary>
		public IList<object> Sinks(Type sourceInterface)
		{
			return m_Points[sourceInterface.GUID].Sinks.Values.ToList();
		}

		/// <summary>
		/// The COM references held on the connection point of one source interface; 0 when it was
		/// never handed out or when ReleaseComObject has released it.
		/// </summary>
		public int References(Type sourceInterface)
		{
			return m_Points[sourceInterface.GUID].References;
		}

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			ConnectionPoint point;
			if (!m_Points.TryGetValue(riid, out point))
			{
				throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
			}
			ppCP = point.HandOut();
		}

		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// One connection point: a native object whose vtable (IUnknown's three methods, then
		/// IConnectionPoint's five) calls back into this class, wrapped in a runtime callable
		/// wrapper. A sink arrives from Advise as an interface pointer and is turned back into the
		/// managed sink helper.
		/// </summary>
		private sealed class ConnectionPoint
		{
			private const int S_OK = 0, E_NOINTERFACE = unchecked((int)0x80004002), E_NOTIMPL = unchecked((int)0x80004001);
			private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

			private delegate int QueryInterfaceFn(IntPtr self, ref Guid riid, out IntPtr ppv);
			private delegate int CountFn(IntPtr self);
			private delegate int GetGuidFn(IntPtr self, out Guid iid);
			private delegate int GetPointerFn(IntPtr self, out IntPtr pointer);
			private delegate int AdviseFn(IntPtr self, IntPtr sink, out int cookie);
			private delegate int UnadviseFn(IntPtr self, int cookie);

			// The delegates stay referenced here for as long as the vtable points at them.
			private static readonly Delegate[] s_Methods =
			{
				new QueryInterfaceFn(QueryInterface), new CountFn(AddRef), new CountFn(Release),
				new GetGuidFn(GetConnectionInterface), new GetPointerFn(NotImplemented),
				new AdviseFn(Advise), new UnadviseFn(Unadvise), new GetPointerFn(NotImplemented)
			};
			private static readonly IntPtr s_VTable = MakeVTable();

			private readonly Guid m_Iid;
			private IntPtr m_Native;
			private int m_NextCookie = 1;
			internal readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();
			internal int References;

			internal ConnectionPoint(Guid iid)
			{
				m_Iid = iid;
			}

			private static IntPtr MakeVTable()
			{
				IntPtr vtable = Marshal.AllocHGlobal(IntPtr.Size * s_Methods.Length);
				for (int i = 0; i < s_Methods.Length; i++)
				{
					Marshal.WriteIntPtr(vtable, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(s_Methods[i]));
				}
				return vtable;
			}

			/// <summary>
			/// The native object is [vtable, GCHandle of this]; it lives while COM references
			/// are held on it. The reference held across GetObjectForIUnknown keeps Mono's
			/// QueryInterface/Release pair there from freeing it; the wrapper then holds two
			/// references (IUnknown and IConnectionPoint), which ReleaseComObject drops.
			/// </summary>
			internal IConnectionPoint HandOut()
			{
				if (m_Native == IntPtr.Zero)
				{
					m_Native = Marshal.AllocHGlobal(2 * IntPtr.Size);
					Marshal.WriteIntPtr(m_Native, s_VTable);
					Marshal.WriteIntPtr(m_Native, IntPtr.Size, GCHandle.ToIntPtr(GCHandle.Alloc(this)));
				}
				AddRef(m_Native);
				IConnectionPoint wrapper = (IConnectionPoint)Marshal.GetObjectForIUnknown(m_Native);
				Release(m_Native);
				return wrapper;
			}

			private static ConnectionPoint Of(IntPtr self)
			{
				return (ConnectionPoint)GCHandle.FromIntPtr(Marshal.ReadIntPtr(self, IntPtr.Size)).Target;
			}

			private static int QueryInterface(IntPtr self, ref Guid riid, out IntPtr ppv)
			{
				if (riid == IID_IUnknown || riid == typeof(IConnectionPoint).GUID)
				{
					AddRef(self);
					ppv = self;
					return S_OK;
				}
				ppv = IntPtr.Zero;
				return E_NOINTERFACE;
			}

			private static int AddRef(IntPtr self)
			{
				return ++Of(self).References;
			}

			private static int Release(IntPtr self)
			{
				ConnectionPoint point = Of(self);
				if (--point.References == 0)
				{
					GCHandle.FromIntPtr(Marshal.ReadIntPtr(self, IntPtr.Size)).Free();
					Marshal.FreeHGlobal(self);
					point.m_Native = IntPtr.Zero;
				}
				return point.References;
			}

			private static int GetConnectionInterface(IntPtr self, out Guid iid)
			{
				iid = Of(self).m_Iid;
				return S_OK;
			}

			private static int Advise(IntPtr self, IntPtr sink, out int cookie)
			{
				ConnectionPoint point = Of(self);
				cookie = point.m_NextCookie++;
				point.Sinks.Add(cookie, Marshal.GetObjectForIUnknown(sink));
				return S_OK;
			}

			private static int Unadvise(IntPtr self, int cookie)
			{
				return Of(self).Sinks.Remove(cookie) ? S_OK : CONNECT_E_NOCONNECTION;
			}

			private static int NotImplemented(IntPtr self, out IntPtr pointer)
			{
				pointer = IntPtr.Zero;
				return E_NOTIMPL;
			}
		}
	}
}
