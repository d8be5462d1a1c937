// Stand-in for the platform SDK: a plain stand-in with the members this object's code calls. The
// platform itself, which loads the object and runs its blocks, is played by the start in example/.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Varwin
{
	/// <summary>
	/// Base of the classes that expose an object to visual-scripting blocks.
	/// </summary>
	public class Wrapper
	{
		public Wrapper(GameObject gameObject)
		{
		}
	}

	/// <summary>
	/// The values that the platform's value lists offer, by key.
	/// </summary>
	public static class DynamicValueDictionary
	{
		private static readonly Dictionary<string, object> Values = new Dictionary<string, object>();

		public static void Set(string key, object value)
		{
			Values[key] = value;
		}

		/// <summary>
		/// The value stored under the key, or null when there is none.
		/// </summary>
		public static object Get(string key)
		{
			return Values.TryGetValue(key, out var value) ? value : null;
		}
	}

	/// <summary>
	/// Marks a property as a variable block; the labels are per language, English first.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class VariableAttribute : Attribute
	{
		public readonly string[] Labels;

		public VariableAttribute(params string[] labels)
		{
			Labels = labels;
		}
	}

	/// <summary>
	/// Marks a method as an action block; the labels are per language, English first.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class ActionAttribute : Attribute
	{
		public readonly string[] Labels;

		public ActionAttribute(params string[] labels)
		{
			Labels = labels;
		}
	}

	[AttributeUsage(AttributeTargets.Method)]
	public class ActionGroupAttribute : Attribute
	{
		public readonly string Name;

		public ActionGroupAttribute(string name)
		{
			Name = name;
		}
	}

	/// <summary>
	/// How an action's arguments read in its block, per language; {%} stands for an argument.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class ArgsFormatAttribute : Attribute
	{
		public readonly string[] Formats;

		public ArgsFormatAttribute(params string[] formats)
		{
			Formats = formats;
		}
	}

	/// <summary>
	/// Names the value lists that a parameter takes its value from.
	/// </summary>
	[AttributeUsage(AttributeTargets.Parameter)]
	public class UseValueListAttribute : Attribute
	{
		public readonly string[] Lists;

		public UseValueListAttribute(string[] lists)
		{
			Lists = lists;
		}
	}
}

namespace Varwin.Public
{
	/// <summary>
	/// Base of an object's own behaviour.
	/// </summary>
	public class VarwinObject : MonoBehaviour
	{
	}

	/// <summary>
	/// Sits on an object's root and lists its components by name; the platform fills the list.
	/// </summary>
	public class VarwinObjectDescriptor : MonoBehaviour
	{
		public readonly List<ComponentReference> Components = new List<ComponentReference>();
	}

	public class ComponentReference
	{
		public string Name;
		public Component Component;
	}
}
