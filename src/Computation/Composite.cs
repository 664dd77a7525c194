/*
 * Inner node of an evaluation tree: a Composite binds one diagram component to a computable
 * function and evaluates it by pulling values from its child nodes, optionally reporting each
 * child value to a simulator callback first. Function-call nodes register themselves on the
 * StackMonitor around their computation, and an If node evaluates only its condition and the
 * chosen branch. The same tree can also be turned back into a textual term, writing infix
 * operators between their operands and other functions as a name followed by semicolon-separated
 * arguments.
 */
using System;
using System.Collections.Generic;
using Orinoco.Computation.PredefinedFunctions;
using Orinoco.Components;
using Orinoco.Components.Renderer;

namespace Orinoco.Computation
{
	public class Composite : ITreeElement
	{
		public OrinocoComponent Component
		{
			get { return this.orinocoComponent;}
		}
		
		private OrinocoComponent orinocoComponent;
		private List<ITreeElement> children = new List<ITreeElement>();
		private IComputableFunction function;
		/// <summary>
		/// Optional callback that receives the child component, this component and the child's
		/// value; null turns reporting off.
		/// </summary>
		private ComputationSimulator.SimulatorFunction simulate;
		
		
		private static NotationConversion notationConversion = new NotationConversion();
		
		public Composite(OrinocoComponent orinocoComponent_p, IComputableFunction computableFunction, ComputationSimulator.SimulatorFunction sim = null)
		{
			this.orinocoComponent = orinocoComponent_p;
			this.function = computableFunction;
			this.simulate = sim;
		}
		
		public OrinocoValue RetrieveValue(StackMonitor stackMonitor_p)
		{
			List<OrinocoValue> args = new List<OrinocoValue>();
			// POF_If is handled separately so that only the branch chosen by the condition is
			// evaluated; every other function evaluates all children first, in the order they were
			// added.
			if(function.GetType() != typeof(POF_If))
			{
				foreach(ITreeElement child_l in children)
				{
					OrinocoValue v = child_l.RetrieveValue(stackMonitor_p);
					if(simulate != null)
					{
						// The callback learns which child fed which parent and with what value,
						// before the multi-value check, so a value that ends the evaluation is
						// still reported.
						simulate(child_l.Component, Component, v);
					}
					// A multi-value is accepted only by functions that report -1 (variable
					// argument count); for any other function the whole node yields the error
					// value at once.
					if(v.IsTypeOf(OrinocoValue.TYPE_MULTIVALUE) && function.GetNumOfArguments() != -1)
					{
						return OrinocoValue.CreateErrorValue();
					}
					args.Add(v);
				}
				// User-defined Function nodes push a call entry before computing and remove it
				// afterwards by the handle AddCall returned, so the StackMonitor sees the nesting
				// of calls; built-in functions get only the argument list.
				if(function.GetType() == typeof(Function))
				{
					int call = stackMonitor_p.AddCall(function.GetFunctionName());
					OrinocoValue returnvalue = ((Function)function).Compute(args,stackMonitor_p);
					stackMonitor_p.RemoveCall(call);
					return returnvalue;
				}
				else
				{
					return function.Compute(args);
				}
			}
			else
			{
				// Children are expected at index 0 (condition), 1 (then-branch) and 2
				// (else-branch); a condition that cannot be read as a boolean yields the error
				// value.
				OrinocoValue cond = children[0].RetrieveValue(stackMonitor_p);
				OrinocoValue v1 = OrinocoValue.CreateErrorValue();
				OrinocoValue v2 = OrinocoValue.CreateErrorValue();
				if(simulate != null)
				{
					simulate(children[0].Component, Component, cond);
				}
				if(cond.IsTypeOf(OrinocoValue.TYPE_BOOL))
				{
					if(cond.GetBoolValue())
					{
						v1 = children[1].RetrieveValue(stackMonitor_p);
						if(simulate != null)
						{
							simulate(children[1].Component, Component, v1);
						}
						return v1;
					}
					else
					{
						v2 = children[2].RetrieveValue(stackMonitor_p);
						if(simulate != null)
						{
							simulate(children[2].Component, Component, v2);
						}
						return v2;
					}
				}
				else
				{
					return OrinocoValue.CreateErrorValue();
				}
			}
		}
		
		public void AddChild(ITreeElement child_p)
		{
			children.Add(child_p);
		}
		
		
		public String RetrieveOrinocoTerm()
		{
			string term = "";
			// Only function components contribute their own text; any other component passes
			// through the term of its first child, or an empty string if it has none.
			if(this.orinocoComponent.GetType() == typeof(CompFunction))
			{
				// The infix form needs at least two operands; an infix operator with fewer
				// children falls back to the prefix form.
				if(notationConversion.IsOrinocoInfixFunction(orinocoComponent.Text) && children.Count >= 2)
				{
					for(int i = 0; i < children.Count; i++)
					{
						// A child that is itself an infix operation is always parenthesised,
						// regardless of precedence; e.g. children a and (b + c) under '*' give 'a
						// * ( b + c ) ', since the inner term is 'b + c '.
						if(children[i].GetType() == typeof(Composite) && notationConversion.IsOrinocoInfixFunction(children[i].Component.Text))
						{
							term += "( " + children[i].RetrieveOrinocoTerm() + ") ";
						}
						else
						{
							term += children[i].RetrieveOrinocoTerm() + " ";
						}
						if(i < children.Count - 1)
						{
							term += orinocoComponent.Text + " ";
						}
					}
				}
				else
				{
					term = orinocoComponent.Text + "(";
					foreach(ITreeElement child_l in children)
					{
						term += child_l.RetrieveOrinocoTerm() + " ; ";
					}
					// The separator after the last argument is removed; e.g. a function F with
					// children x and y gives 'F(x ; y)', and with no children the text never ends
					// in the separator, giving 'F()'.
					if(term.EndsWith(" ; "))
					{
						term = term.Remove(term.Length - 3);
					}
					term += ")";
				}
			}
			else
			{
				if(children.Count > 0)
				{
					term += children[0].RetrieveOrinocoTerm();
				}
			}
			return term;
		}
	}
}
