// Stand-in for the UnityScript and Boo script runtimes (not their code): the members the decompiled scripts call.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityScript.Lang
{
	// UnityScript's dynamic Array, backed by a list.
	public class Array : IEnumerable
	{
		List<object> items = new List<object>();

		public Array(params object[] items) { this.items.AddRange(items); }

		public Array(IEnumerable items)
		{
			foreach (object item in items) this.items.Add(item);
		}

		public static implicit operator Array(System.Array items) { return new Array((IEnumerable)items); }

		public object this[int index]
		{
			get { return items[index]; }
			set { items[index] = value; }
		}

		public int length { get { return items.Count; } }

		public int push(object value)
		{
			items.Add(value);
			return items.Count;
		}

		public Array splice(int index, int count, params object[] insert)
		{
			Array removed = new Array((IEnumerable)items.GetRange(index, count));
			items.RemoveRange(index, count);
			items.InsertRange(index, insert);
			return removed;
		}

		public int unshift(object value, params object[] more)
		{
			items.InsertRange(0, more);
			items.Insert(0, value);
			return items.Count;
		}

		public System.Array ToBuiltin(Type type)
		{
			System.Array result = System.Array.CreateInstance(type, items.Count);
			for (int i = 0; i < items.Count; i++) result.SetValue(items[i], i);
			return result;
		}

		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
	}

	public static class UnityBuiltins
	{
		public static int parseInt(float value) { return (int)Math.Floor(value); }
	}
}

namespace UnityScript { }
namespace Boo { }
namespace Boo.Lang { }

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static float UnboxSingle(object value) { return Convert.ToSingle(value); }
	}
}
