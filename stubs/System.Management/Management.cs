// Stand-in for System.Management (WMI), which this machine does not have: it holds only what
// AHMain.findPorts calls. With no WMI here, a query finds no devices.
using System;
using System.Collections;
using System.Collections.Generic;

namespace System.Management {
	public class ManagementBaseObject {
		readonly Dictionary<string, object> properties	= new Dictionary<string, object>();

		public object this[string propertyName] {
			get { return properties[propertyName]; }
		}
	}

	public class ManagementObjectCollection : IEnumerable {
		readonly List<ManagementBaseObject> objects	= new List<ManagementBaseObject>();

		public IEnumerator GetEnumerator() {
			return objects.GetEnumerator();
		}
	}

	public class ManagementObjectSearcher : IDisposable {
		public ManagementObjectSearcher(string queryString) {
		}

		public ManagementObjectCollection Get() {
			return new ManagementObjectCollection();
		}

		public void Dispose() {
		}
	}
}
