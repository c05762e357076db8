/*
 * Exposes the on-screen input panel as a component whose enabled state lives in a platform peer
 * created by XplatUI. The constructor builds one fixed input method, obtains the peer, subscribes
 * to the peer's enabled-change notifications and wraps the method in a read-only one-item
 * collection. Reading or setting Enabled goes straight to the peer, and changes on the peer's side
 * are re-raised as this component's EnabledChanged event. Bounds and VisibleDesktop are computed
 * from the current form or, when there is none, from the screen size.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.WindowsCE.Forms
{
	public class InputPanel : Component
	{
		/// <summary>
		/// Read-only IList that always holds exactly the single input method passed in; every
		/// mutating member throws NotSupportedException.
		/// </summary>
		public sealed class InputMethodCollection : IList
		{
			private InputMethod inputMethod;
			
			internal InputMethodCollection(InputMethod inputMethod)
			{
				this.inputMethod = inputMethod;
			}
			
			
			public int Count
			{
				get { return 1; }
			}
			
			public bool IsReadOnly
			{
				get { return true; }
			}
			
			/// <summary>
			/// Only index 0 is valid; any other index throws IndexOutOfRangeException.
			/// </summary>
			public InputMethod this[int index]
			{
				get
				{
					if (index != 0)
						throw new IndexOutOfRangeException();
					return inputMethod;
				}
			}
			
			
			public bool Contains(InputMethod inputMethod)
			{
				// This is a reference comparison, because InputMethod does not override equality.
				return this.inputMethod == inputMethod;
			}
			
			public void CopyTo(InputMethod[] dest, int index)
			{
				dest[index] = inputMethod;
			}
			
			public IEnumerator GetEnumerator()
			{
				// ArrayList's ICollection constructor reads Count and CopyTo, so the enumerator
				// walks a one-item snapshot.
				return new ArrayList(this).GetEnumerator();
			}
			
			public int IndexOf(InputMethod inputMethod)
			{
				return this.inputMethod == inputMethod ? 0 : -1;
			}
			
			public void RemoveAt(int index)
			{
				throw new NotSupportedException();
			}
			
			bool IList.IsFixedSize
			{
				get { return true; }
			}
			
			object IList.this[int index]
			{
				get
				{
					if (index != 0)
						throw new IndexOutOfRangeException();
					return inputMethod;
				}
				set { throw new NotSupportedException(); }
			}
			
			int IList.Add(object value)
			{
				throw new NotSupportedException();
			}
			
			void IList.Clear()
			{
				throw new NotSupportedException();
			}
			
			bool IList.Contains(object value)
			{
				return value == inputMethod;
			}
			
			int IList.IndexOf(object value)
			{
				return value == inputMethod ? 0 : -1;
			}
			
			void IList.Insert(int index, object value)
			{
				throw new NotSupportedException();
			}
			
			void IList.Remove(object value)
			{
				throw new NotSupportedException();
			}
			
			bool ICollection.IsSynchronized
			{
				get { return true; }
			}
			
			object ICollection.SyncRoot
			{
				get { return this; }
			}
			
			void ICollection.CopyTo(Array array, int index)
			{
				array.SetValue(inputMethod, index);
			}
		}
		
		
		/// <summary>
		/// Key for this event's handlers in the Component's Events list.
		/// </summary>
		private static readonly object EnabledChangedEvent = new object();
		
		private readonly InputMethod inputMethod;
		private readonly InputMethodCollection inputMethods;
		private VeldeDex.Forms.IInputPanelPeer peer;
		
		
		public InputPanel()
		{
			// This is the only input method the panel ever reports or accepts.
			inputMethod = new InputMethod(new Guid("{C6C2CBAC-C08D-4036-A36C-9905E82F9AA2}"), "Nokia FEP");
			
			// Create peer
			peer = VeldeDex.Forms.XplatUI.CreateNativePeer(this) as VeldeDex.Forms.IInputPanelPeer;
			// A peer that does not implement IInputPanelPeer cannot back a panel, so construction
			// fails.
			if (peer == null)
				throw new NotSupportedException();
			
			// Register events
			peer.EnabledChanged += new EventHandler(peer_EnabledChanged);
			
			// Create input method collection
			inputMethods = new InputMethodCollection(inputMethod);
		}
		
		public event EventHandler EnabledChanged
		{
			add { Events.AddHandler(EnabledChangedEvent, value); }
			remove { Events.RemoveHandler(EnabledChangedEvent, value); }
		}
		
		public Rectangle Bounds
		{
			get
			{
				Rectangle bounds = VisibleDesktop;
				// A zero-height strip along the bottom edge of the visible desktop; for example, a
				// desktop of (0,0,240,320) gives (0,320,240,0).
				return new Rectangle(bounds.X, bounds.Bottom, bounds.Width, 0);
			}
		}
		
		public InputMethod CurrentInputMethod
		{
			get { return inputMethod; }
			set
			{
				// Only the instance created in the constructor is accepted, compared by reference;
				// assigning that instance again changes nothing.
				if (value != inputMethod)
					throw new ArgumentException();
			}
		}
		
		public bool Enabled
		{
			get
			{
				return peer.Enabled;
			}
			set { peer.Enabled = value; }
		}
		
		public InputMethodCollection InputMethods
		{
			get { return inputMethods; }
		}
		
		public Rectangle VisibleDesktop
		{
			get
			{
				// Use the size of the current form as the visible desktop
				Form form = VeldeDex.Forms.XplatUI.CurrentForm;
				if (form == null)
				{
					// No form window, fall back to the screen's size
					Size screen = VeldeDex.Forms.XplatUI.ScreenSize;
					return new Rectangle(0, 0, screen.Width, screen.Height);
				}
				return form.Bounds;
			}
		}
		
		protected override void Dispose(bool release_all)
		{
			// Dispose managed and unmanaged resources
			if (release_all)
				// Close the Input Panel when we're done
				Enabled = false;
			
			// Dispose resources
			base.Dispose(release_all);
		}
		
		
		private void peer_EnabledChanged(object sender, EventArgs e)
		{
			// The event is re-raised with this panel as sender instead of the peer, and only when
			// a handler is registered.
			EventHandler enabledChanged = (EventHandler) Events[EnabledChangedEvent];
			if (enabledChanged != null)
				enabledChanged(this, EventArgs.Empty);
		}
	}
}
