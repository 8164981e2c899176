/*
 * Drives the script engine from C#. Extern functions and variables registered through Interpreter
 * become system functions and variables that Engine, Expression and script arrays can reach, with
 * arguments and results converted to the shape of each delegate. The tests also cover Variable
 * arithmetic and its null error results, ArrayVector and ArrayMap fetched by name from the system
 * interpreter, and saving and restoring an expression's state. They also check the registry rule
 * that one name holds one live callback. Tests remove the extern names they register, so later
 * tests start without them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Dravorix;
using Xunit;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class ScriptingTests
	{
		[Fact]
		public void ExternFunctionRunsFromExpressionAndEngineWithVariablesAndArrays()
		{
			EngineRun.Run(() =>
			{
				var seen = new List<string>();
				// The callback records the type names of its arguments, so the end of the test
				// shows the same function fed float, int and string values.
				Interpreter.AddExternFunction("scale", (v, k) =>
				{
					seen.Add(v.TypeName + " " + k.TypeName);
					return new Variable(v.Vec3 * k.Float);
				});
				// A null delegate is rejected with ArgumentNullException rather than registered.
				Assert.Throws<ArgumentNullException>(() => Interpreter.AddExternFunction("scale", (Interpreter.Function2v)null));
				Interpreter.AddExternVariable("gain", 2.5f);
				Variable gain = Engine.GetSystemVariable("gain");
				Assert.Equal(Variable.TYPE.FLOAT, gain.Type);
				// The float 2.5 reads as Int 2, truncated, and as String "2.5".
				Assert.Equal(2, gain.Int);
				Assert.Equal("2.5", gain.String);

				var expression = new Expression(Engine.GetSystemInterpreter(), "scale(offset, gain)");
				Assert.Equal(1, expression.IsCompiled);
				// "offset" is not a system variable, so the compiled expression holds it as its
				// own variable, to be set before running.
				Assert.True(expression.IsVariable("offset"));
				expression.SetVariable("offset", new Variable(new vec3(1, 2, -4)));
				// (1, 2, -4) scaled by a gain of 2.5 gives (2.5, 5, -10).
				Assert.Equal(new vec3(2.5f, 5, -10), expression.Run().Vec3);
				Engine.SetSystemVariable("gain", new Variable(-1));
				// The expression reads gain each time it runs, so setting it to the int -1 flips
				// the result without recompiling.
				Assert.Equal(new vec3(-1, -2, 4), expression.Run().Vec3);
				int id = Engine.GetSystemFunction("scale", 2);
				// Looking up by name and argument count gives an id. The string "3" reads as 3
				// through k.Float, so (0, 1, 0) becomes (0, 3, 0).
				Assert.Equal(new vec3(0, 3, 0), Engine.RunSystemFunction(id, new Variable(new vec3(0, 1, 0)), new Variable("3")).Vec3);
				Assert.Equal(new[] { "vec3 float", "vec3 int", "vec3 string" }, seen);

				Assert.False(Engine.IsSystemFunction("missing", 0));
				Assert.Equal(-1, Engine.GetSystemFunction("missing", 0));
				Assert.True(Engine.RunSystemFunction(new Variable("missing")).IsNull);
				// An unknown name gives a null result and a message in Console.LastError rather
				// than an exception.
				Assert.Equal("Engine::runSystemFunction(): unknown function \"missing\" with 0 arguments", Console.LastError);

				IntPtr system = Engine.GetSystemInterpreter();
				ArrayVector list = ArrayVector.Get(system, new Variable("list"));
				list.Append(new Variable(7));
				list.Append(new Variable("seven"));
				// Inserting at index 1 shifts "seven" right, giving 7, 0.5, "seven", vec3.
				list.Append(1, new Variable(0.5f));
				list.Append(new Variable(new vec3(1, 2, 3)));
				// Find compares values across numeric types: double 0.5 matches the float at 1 and
				// float 7 matches the int at 0, while the string "7" matches nothing.
				Assert.Equal(1, list.Find(new Variable(0.5)));
				Assert.Equal(0, list.Find(new Variable(7f)));
				Assert.Equal(-1, list.Find(new Variable("7")));
				Assert.Equal(3, list.Find(new Variable(new vec3(1, 2, 3))));
				Assert.Equal("1 2 3", list.Get(3).String);
				list.Remove(0);
				ArrayVector same = ArrayVector.Get(system, new Variable("list"));
				// A second Get by the same name sees the removal, with 0.5 now first of three.
				Assert.Equal(3, same.Size);
				Assert.Equal(0.5f, same.Get(0).Float);

				ArrayMap ages = ArrayMap.Get(system, new Variable("ages"));
				ages.Append(new Variable("ann"), new Variable(31));
				ages.Append(new Variable(2), new Variable("two"));
				// Set on an existing key replaces its value, so the map still holds two entries.
				ages.Set(new Variable("ann"), new Variable(32));
				Assert.Equal(2, ages.Size);
				Assert.Equal(32, ages.Get(new Variable("ann")).Int);
				// The key 2.0 finds the entry stored under the int 2.
				Assert.Equal("two", ages.Get(new Variable(2.0)).String);
				ages.Remove(new Variable("ann"));
				Assert.Equal(1, ages.Size);

				Interpreter.RemoveExternFunction("scale");
				Interpreter.RemoveExternVariable("gain");
				Assert.False(Engine.IsSystemFunction("scale", 2));
				Assert.False(Engine.IsSystemVariable("gain"));
				// Once scale and gain are removed, the compiled expression runs to null.
				Assert.True(expression.Run().IsNull);
			});
		}

		[Fact]
		public void ExternFunctionsOfEveryShapeRunOnScriptValues()
		{
			EngineRun.Run(() =>
			{
				// The cast picks the delegate type, which fixes the argument count and the native
				// return type of the registered function.
				Interpreter.AddExternFunction("twice", (Interpreter.Function1i)(a => a.Int * 2));
				Interpreter.AddExternFunction("tag", (Interpreter.Function1s)(a => "<" + a.String + ">"));
				Interpreter.AddExternFunction("sum", (Interpreter.Function3v)((a, b, c) => a + b + c));
				Interpreter.AddExternFunction("ends", (Interpreter.Function8d)((a, b, c, d, e, f, g, h) => a.Double - h.Double));
				Interpreter.AddExternVariable("name", "hero");
				Assert.Equal(42, Engine.RunSystemFunction(new Variable("twice"), new Variable(21)).Int);
				Assert.Equal("<hero>", Engine.RunSystemFunction(new Variable("tag"), Engine.GetSystemVariable("name")).String);
				int sum = Engine.GetSystemFunction("sum", 3);
				// The vec3 plus the ints 1 and 0 adds 1 to each component.
				Assert.Equal(new vec3(2, 3, 4), Engine.RunSystemFunction(sum, new Variable(new vec3(1, 2, 3)), new Variable(1), new Variable(0)).Vec3);
				var half = new Variable();
				half.Double = 0.5;
				// ends returns a minus h: 0.5 - 0.5 * 4 = -1.5.
				Assert.Equal(-1.5, Engine.RunSystemFunction(new Variable("ends"), half, half, half, half, half, half, half, half * new Variable(4)).Double);

				var expression = new Expression(Engine.GetSystemInterpreter(), "tag(name); twice(count)");
				expression.SetVariable("count", new Variable(4));
				// GetVariable hands back a variable whose Int setter changes the expression's own
				// count, so twice yields 10 below.
				expression.GetVariable("count").Int = 5;
				// The expression runs both statements and returns the value of the last one,
				// twice(5).
				Assert.Equal(10, expression.Run().Int);
				var state = new Blob();
				Assert.True(expression.SaveState(state));
				expression.SetVariable("count", new Variable(100));
				// The blob is rewound so RestoreState reads from its start. Restoring brings count
				// back from the later 100 to the saved 5.
				Assert.Equal(0, state.SeekSet(0));
				Assert.True(expression.RestoreState(state));
				Assert.Equal(10, expression.Run().Int);

				ArrayVector list = ArrayVector.Get(Engine.GetSystemInterpreter(), new Variable("sized_list"));
				list.Size = 2;
				list.Set(1, new Variable("b"));
				// Growing the size leaves new slots null until they are set.
				Assert.Equal((2, true, "b"), (list.Size, list.Get(0).IsNull, list.Get(1).String));
				foreach (string name in new[] { "twice", "tag", "sum", "ends" })
					Interpreter.RemoveExternFunction(name);
				Interpreter.RemoveExternVariable("name");
			});
		}

		[Fact]
		public void OperatorsArraysAndStatesRefuseWhatTheyCannotDo()
		{
			EngineRun.Run(() =>
			{
				Variable quotient = new Variable(7) / new Variable(2), mixed = new Variable(1.5f) + new Variable(2.0), wide = new Variable(3L) * new Variable(2);
				// int / int stays int (7 / 2 = 3), float + double widens to double, and long * int
				// stays long.
				Assert.Equal((Variable.TYPE.INT, 3, Variable.TYPE.DOUBLE, 3.5, Variable.TYPE.LONG, 6L), (quotient.Type, quotient.Int, mixed.Type, mixed.Double, wide.Type, wide.Long));
				// Failed operations give a null Variable and set Console.LastError instead of
				// throwing.
				Assert.True((new Variable(7) % new Variable(0)).IsNull);
				Assert.Equal("Variable::operator%(): division by zero", Console.LastError);
				Assert.True((new Variable("a") - new Variable(1)).IsNull);
				Assert.True((new Variable(1.5f) ^ new Variable(1)).IsNull);
				Assert.True((new Variable(new vec3(1, 2, 3)) + new Variable(new vec2(1, 2))).IsNull);
				Assert.Equal("Variable::operator+(): can't apply to vec3 and vec2", Console.LastError);

				ArrayVector list = ArrayVector.Get(Engine.GetSystemInterpreter(), new Variable("short_list"));
				list.Append(new Variable(1));
				list.Set(1, new Variable(2));
				// Set at index 1 of a one-element vector does not append: the size stays 1 and an
				// error is recorded.
				Assert.Equal((1, "ArrayVector::set(): bad index 1 of 1"), (list.Size, Console.LastError));
				list.Clear();
				Assert.Equal(0, list.Size);

				var expression = new Expression(Engine.GetSystemInterpreter(), "none(x)");
				// An expression variable that was never set reads as null.
				Assert.True(expression.GetVariable("x").IsNull);
				// An empty blob holds no state, so RestoreState returns false.
				Assert.False(expression.RestoreState(new Blob()));
			});
		}

		[Fact]
		public void ReturnTypeOfTheCallbackPicksTheNativeShape()
		{
			EngineRun.Run(() =>
			{
				int calls = 0;
				// The lambda's return type picks the overload, and so the native result type
				// reported below.
				Interpreter.AddExternFunction("returns_int", () => 5);
				Interpreter.AddExternFunction("returns_float", () => 1.5f);
				Interpreter.AddExternFunction("returns_double", () => 0.5);
				Interpreter.AddExternFunction("returns_string", () => "five");
				Interpreter.AddExternFunction("returns_void", () => { calls++; });
				var results = new List<string>();
				foreach (string name in new[] { "returns_int", "returns_float", "returns_double", "returns_string", "returns_void" })
				{
					Variable result = Engine.RunSystemFunction(new Variable(name));
					results.Add(result.IsNull ? "null" : result.TypeName + " " + result.String);
					Interpreter.RemoveExternFunction(name);
				}
				Assert.Equal(new[] { "int 5", "float 1.5", "double 0.5", "string five", "null" }, results);
				// The void function gives a null result but still ran once.
				Assert.Equal(1, calls);
			});
		}

		// Out of line, so that no frame of the test holds the delegate.
		[MethodImpl(MethodImplOptions.NoInlining)]
		static void AddSum(string name, int offset)
		{
			// The lambda captures offset, so once this method returns the registry holds the only
			// reference to it.
			Interpreter.AddExternFunction(name, (a, b) => a.Int + b.Int + offset);
		}

		[Fact]
		public void RegistryKeepsOneLiveCallbackPerName()
		{
			EngineRun.Run(() =>
			{
				Interpreter.AddExternFunction("add", (a, b) => new Variable(a.Int + b.Int));
				// Registering under a name already in use replaces the earlier function, whatever
				// its argument count.
				Interpreter.AddExternFunction("add", (a, b) => a.Int + b.Int + 1000);
				Interpreter.AddExternFunction("add", () => 0.5);
				// After the zero-argument registration, no two-argument "add" remains.
				Assert.False(Engine.IsSystemFunction("add", 2));
				int id = Engine.GetSystemFunction("add", 0);
				AddSum("add", 0);
				// AddSum has replaced the zero-argument function, so the id taken earlier now runs
				// to null.
				Assert.True(Engine.RunSystemFunction(id).IsNull);
				// Forcing collections shows the registry keeps AddSum's delegate alive: 2 + "40" +
				// 0 still gives 42 afterwards.
				GC.Collect();
				GC.WaitForPendingFinalizers();
				GC.Collect();
				Assert.Equal(42, Engine.RunSystemFunction(new Variable("add"), new Variable(2), new Variable("40")).Int);
				Interpreter.RemoveExternFunction("add");
				Assert.False(Engine.IsSystemFunction("add", 2));
				// Removing a name that is already gone does not throw; only a null name does.
				Interpreter.RemoveExternFunction("add");
				Assert.Throws<ArgumentNullException>(() => Interpreter.RemoveExternFunction(null));
			});
		}

		[Fact]
		public void ExternVariableOverloadPicksTheNativeType()
		{
			EngineRun.Run(() =>
			{
				Interpreter.AddExternVariable("char_value", 'A');
				Interpreter.AddExternVariable("long_value", 16777217L);
				Interpreter.AddExternVariable("double_value", 3.0);
				Interpreter.AddExternVariable("vec3_value", new Variable(new vec3(1, 0, 0)));
				Assert.Equal(Variable.TYPE.INT, Engine.GetSystemVariable("char_value").Type);
				// A char is registered as an int holding its code, 65 for 'A'.
				Assert.Equal(65, Engine.GetSystemVariable("char_value").Int);
				Assert.Equal(Variable.TYPE.FLOAT, Engine.GetSystemVariable("long_value").Type);
				// A long is stored as a float. 16777217 = 2^24 + 1 has no exact float form and
				// rounds to 16777216.
				Assert.Equal(16777216L, Engine.GetSystemVariable("long_value").Long);
				Assert.Equal(Variable.TYPE.DOUBLE, Engine.GetSystemVariable("double_value").Type);
				Assert.Equal(new vec3(1, 0, 0), Engine.GetSystemVariable("vec3_value").Vec3);
				foreach (string name in new[] { "char_value", "long_value", "double_value", "vec3_value" })
					Interpreter.RemoveExternVariable(name);
				Assert.True(Engine.GetSystemVariable("char_value").IsNull);
			});
		}

		[Fact]
		public void ReflectionGivesAConstantValueAsAVariable()
		{
			EngineRun.Run(() =>
			{
				var reflection = new Reflection(Engine.GetSystemInterpreter(), new Variable(7));
				// Constant index 0 of a reflected int Variable gives a null result.
				Assert.True(reflection.GetConstantValue(0).IsNull);
			});
		}
	}
}
