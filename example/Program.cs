using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Unity.Netcode;
using UnityEngine;
using Varwin;
using Varwin.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61;
using Varwin.Types.SmokeVFX_a410c29954984f91a6d1257bf7d87f6a;

namespace SmokeVFXExample
{
	/// <summary>
	/// Does the platform's part: spawns the object's server copy, joins one client copy, constructs
	/// the wrapper on the server copy and runs one block call a line from standard input; a line
	/// "join" joins another client copy. After each line every copy gets a fixed step and prints
	/// its state.
	/// </summary>
	public static class Program
	{
		private static readonly List<GameObject> Copies = new List<GameObject>();

		public static void Main()
		{
			CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
			var server = SmokePrefab.Build();
			server.GetComponent<NetworkObject>().Spawn();
			Copies.Add(server);
			var wrapper = new SmokeVFXWrapper(server);
			Join();

			string line;
			while ((line = Console.ReadLine()) != null)
			{
				line = line.Trim();
				if (line.Length == 0)
				{
					continue;
				}

				if (line.Equals("join", StringComparison.OrdinalIgnoreCase))
				{
					Join();
				}
				else
				{
					RunBlock(wrapper, line);
				}

				foreach (var copy in Copies)
				{
					copy.SendMessage("FixedUpdate");
				}

				PrintStates();
			}
		}

		private static void Join()
		{
			var client = SmokePrefab.Build();
			client.GetComponent<NetworkObject>().Join(Copies[0].GetComponent<NetworkObject>());
			Copies.Add(client);
		}

		/// <summary>
		/// Finds the block whose English label starts the line, without regard to case, and calls
		/// it with the rest of the line as its arguments.
		/// </summary>
		private static void RunBlock(SmokeVFXWrapper wrapper, string line)
		{
			var block = typeof(SmokeVFXWrapper).GetMembers()
				.Select(member => (member, label: member.GetCustomAttribute<VariableAttribute>()?.Labels[0] ?? member.GetCustomAttribute<ActionAttribute>()?.Labels[0]))
				.Where(candidate => candidate.label != null && line.StartsWith(candidate.label, StringComparison.OrdinalIgnoreCase) && (line.Length == candidate.label.Length || line[candidate.label.Length] == ' '))
				.OrderByDescending(candidate => candidate.label.Length)
				.FirstOrDefault();
			if (block.member == null)
			{
				Console.WriteLine($"no block is labelled '{line}'");
				return;
			}

			var arguments = line.Substring(block.label.Length).Split(' ', StringSplitOptions.RemoveEmptyEntries);
			try
			{
				if (block.member is PropertyInfo variable)
				{
					if (arguments.Length == 0)
					{
						Console.WriteLine($"{block.label}: {variable.GetValue(wrapper)}");
						return;
					}

					CheckCount(block.label, arguments, 1);
					variable.SetValue(wrapper, Argument(null, arguments[0]));
					return;
				}

				var action = (MethodInfo)block.member;
				var parameters = action.GetParameters();
				CheckCount(block.label, arguments, parameters.Length);
				action.Invoke(wrapper, parameters.Select((parameter, i) => Argument(parameter.GetCustomAttribute<UseValueListAttribute>(), arguments.ElementAtOrDefault(i))).ToArray());
			}
			catch (FormatException exception)
			{
				Console.WriteLine(exception.Message);
			}
			catch (TargetInvocationException exception)
			{
				// The block itself failed: logged as the platform logs a failed block.
				Console.WriteLine($"{exception.InnerException.GetType().Name}: {exception.InnerException.Message}");
			}
		}

		private static void CheckCount(string label, string[] arguments, int count)
		{
			if (arguments.Length > count)
			{
				throw new FormatException($"'{label}' takes {count} argument(s), not {arguments.Length}");
			}
		}

		/// <summary>
		/// A number, or a value from the value list, taken by the key its wrapper registered. An
		/// empty value-list slot passes null, as the platform's does.
		/// </summary>
		private static object Argument(UseValueListAttribute valueList, string text)
		{
			if (valueList != null && text == null)
			{
				return null;
			}

			if (valueList != null)
			{
				var key = $"{typeof(SmokeVFX).GetNestedType(valueList.Lists[0]).FullName.Replace('+', '.')}.{text}";
				return DynamicValueDictionary.Get(key) ?? throw new FormatException($"'{text}' is not in the {valueList.Lists[0]} list");
			}

			if (!float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var number))
			{
				throw new FormatException($"'{text}' is not a number");
			}

			return number;
		}

		private static void PrintStates()
		{
			for (var i = 0; i < Copies.Count; i++)
			{
				var smoke = Copies[i].GetComponent<SmokeVFX>();
				var playback = smoke.Variations[(int)smoke.SmokeVariation].isPlaying ? "playing" : "stopped";
				Console.WriteLine($"{(i == 0 ? "server" : $"client {i}")}: {smoke.SmokeVariation}, {playback}, lifetime {smoke.Lifetime}, emission rate {smoke.EmissionRate}, colour {smoke.Color}");
			}
		}
	}
}
