// Stand-in for Unity's UnityEvent (not the engine's code). A listener is kept as the inspector
// keeps it: a target object, a method name and an optional argument, so that a copied button calls
// the copy's script.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.Events
{
	public class UnityEvent
	{
		class Call
		{
			public Object target;
			public string method;
			public object argument;
		}

		readonly List<Call> calls = new List<Call>();

		public void AddPersistentListener(Object target, string method, object argument = null)
		{
			calls.Add(new Call { target = target, method = method, argument = argument });
		}

		public void Invoke()
		{
			foreach (Call call in calls.ToArray())
			{
				if (call.target == null) continue;
				object[] args = call.argument == null ? new object[0] : new[] { call.argument };
				foreach (MethodInfo m in call.target.GetType().GetMethods())
					if (m.Name == call.method && m.GetParameters().Length == args.Length)
					{
						Engine.Guard(() => m.Invoke(call.target, args), call.target, call.method);
						break;
					}
			}
		}

		internal UnityEvent Copy(Dictionary<Object, Object> map)
		{
			UnityEvent made = (UnityEvent)System.Activator.CreateInstance(GetType());
			foreach (Call call in calls)
				made.calls.Add(new Call { target = (Object)Engine.Map(call.target, map), method = call.method, argument = call.argument });
			return made;
		}
	}
}
