// Stand-in for Unity's Android bridge (AndroidJavaClass, AndroidJavaObject): a device stand-in
// that records the calls made on it; starting an activity with a share intent prints its extras.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AndroidJavaObject
	{
		public readonly string className;
		public readonly List<string> calls = new List<string>();
		public readonly Dictionary<string, object> extras = new Dictionary<string, object>();

		public AndroidJavaObject(string className, params object[] args) { this.className = className; }

		/// A static field reads back as its own name (a string) or as a new object of that name.
		public T GetStatic<T>(string fieldName)
		{
			object value = typeof(T) == typeof(string) ? (object)fieldName : new AndroidJavaObject(fieldName);
			return (T)value;
		}

		public T Call<T>(string methodName, params object[] args)
		{
			Call(methodName, args);
			return (T)(object)this;
		}

		public void Call(string methodName, params object[] args)
		{
			calls.Add(methodName);
			if (methodName == "putExtra") extras[(string)args[0]] = args[1];
			if (methodName == "startActivity" && args[0] is AndroidJavaObject intent)
				foreach (KeyValuePair<string, object> extra in intent.extras)
					Host.Report("share: " + extra.Key + " = " + extra.Value);
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}
}
