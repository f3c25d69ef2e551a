/*
 * Redraws the manager on Dispose if NeedsRedraw is set, so a using block batches redraws.
 */
using System;
using System.Windows.Forms;

namespace VectorSpace {
	class DrawManager : IDisposable {
		Manager _mgr;
		public DrawManager (Manager mgr) {
			_mgr = mgr;
		}

		void IDisposable.Dispose () {
			if (_mgr.NeedsRedraw)
				_mgr.Redraw();
		}
	}
}
