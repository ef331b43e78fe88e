/*
 * Maps each receiver to guidance values keyed by command, and dispatches a command to every
 * receiver that has guidance for it. Add pairs the n-th guidance with the n-th command of the
 * array given at construction. Execute calls Instruct for each matching receiver that is not
 * default, in registration order. Because the class implements IEnumerable and has Add, it
 * supports collection-initializer syntax.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace BDEFLayerPlugin2.CollectionsUtils
{
	public class Instructor<Command, Receiver, Guidance> : IEnumerable
		where Command : struct
	{
		public delegate void InstructCallback(Command command, Receiver receiver, Guidance guidance);

		private readonly Command[] orders;

		private readonly List<Tuple<Receiver, Dictionary<Command, Guidance>>> register;
		public InstructCallback Instruct { get; set; }

		public Instructor(Command[] orders, InstructCallback instruct)
		{
			this.Instruct = instruct;
			// The array is cloned, so later edits to the caller's array do not change the pairing.
			this.orders = orders.Clone() as Command[];
			this.register = new List<Tuple<Receiver, Dictionary<Command, Guidance>>>();
		}

		public void Add(Receiver receiver, params Guidance[] guidances)
		{
			// Passing more guidances than orders throws IndexOutOfRangeException, and a command
			// repeated among the paired orders makes Dictionary.Add throw.
			var pairs = guidances
				.Select((guidance, index) => new KeyValuePair<Command, Guidance>(orders[index], guidance));
			var map = new Dictionary<Command, Guidance>();
			foreach (var pair in pairs)
			{
				map.Add(pair.Key, pair.Value);
			}
			this.register.Add(new Tuple<Receiver, Dictionary<Command, Guidance>>(receiver, map));
		}

		public IEnumerator GetEnumerator()
		{
			return this.register.GetEnumerator();
		}

		public void Execute(Command command)
		{
			foreach (var entity in this.register)
			{
				var receiver = entity.Item1;
				if (!EqualityComparer<Receiver>.Default.Equals(receiver, default(Receiver)) && entity.Item2.ContainsKey(command))
				{
					this.Instruct(command, entity.Item1, entity.Item2[command]);
				}
			}
		}
	}
}
