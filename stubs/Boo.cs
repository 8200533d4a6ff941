// Stand-in for the small part of Boo's runtime (Boo.Lang, Boo.Lang.Runtime) and UnityScript's
// runtime (UnityScript.Lang) that the compiled scripts call: generator base classes and late-bound
// member access, operators and calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Boo.Lang
{
    public abstract class GenericGenerator<T> : IEnumerable<T>
    {
        public abstract IEnumerator<T> GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A state machine: MoveNext switches on _state, and Yield stores the next state and value.</summary>
    public abstract class GenericGeneratorEnumerator<T> : IEnumerator<T>
    {
        protected int _state;
        protected T _current;

        public T Current => _current;
        object IEnumerator.Current => _current;

        public abstract bool MoveNext();

        protected bool Yield(int state, T value)
        {
            _state = state;
            _current = value;
            return true;
        }

        public void Reset() => _state = 0;
        public void Dispose() { }
    }
}

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>Reads a property or field by name.</summary>
        public static object GetProperty(object target, string name)
        {
            if (target == null) throw new NullReferenceException($"Cannot read {name} of null");
            Type type = target.GetType();
            PropertyInfo p = type.GetProperty(name, Members);
            if (p != null) return p.GetValue(target);
            FieldInfo f = type.GetField(name, Members) ?? throw new MissingMemberException(type.Name, name);
            return f.GetValue(target);
        }

        /// <summary>Calls a method by name with the given arguments.</summary>
        public static object Invoke(object target, string name, object[] args)
        {
            if (target == null) throw new NullReferenceException($"Cannot call {name} on null");
            // This takes the first method with that name and argument count. Boo's runtime instead
            // chooses among overloads by the argument types.
            MethodInfo m = target.GetType().GetMethods(Members).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length)
                ?? throw new MissingMethodException(target.GetType().Name, name);
            ParameterInfo[] ps = m.GetParameters();
            return m.Invoke(target, args.Select((a, i) => Coerce(a, ps[i].ParameterType)).ToArray());
        }

        public static object Coerce(object value, Type toType) =>
            value == null || toType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, toType);

        public static int UnboxInt32(object value) => Convert.ToInt32(value);

        public static bool ToBool(object value) => value switch
        {
            null => false,
            bool b => b,
            _ when IsNumber(value) => Convert.ToDouble(value) != 0,
            _ => true
        };

        public static bool EqualityOperator(object lhs, object rhs) =>
            IsNumber(lhs) && IsNumber(rhs) ? Convert.ToDouble(lhs) == Convert.ToDouble(rhs) : Equals(lhs, rhs);

        /// <summary>
        /// Arithmetic and comparison on boxed numbers: two integers stay integers (so int / int
        /// truncates), anything else is worked out in double.
        /// </summary>
        public static object InvokeBinaryOperator(string operatorName, object lhs, object rhs)
        {
            // Operands that are not numbers throw here. Boo's runtime instead looks for a
            // user-defined operator, such as Vector3's op_Addition, on the operand types.
            if (!IsNumber(lhs) || !IsNumber(rhs)) throw new InvalidOperationException($"{operatorName} on {lhs?.GetType().Name} and {rhs?.GetType().Name}");
            if (IsInteger(lhs) && IsInteger(rhs))
            {
                long a = Convert.ToInt64(lhs), b = Convert.ToInt64(rhs);
                return operatorName switch
                {
                    "op_Addition" => (object)(int)(a + b),
                    "op_Subtraction" => (int)(a - b),
                    "op_Multiply" => (int)(a * b),
                    "op_Division" => (int)(a / b),
                    "op_Modulus" => (int)(a % b),
                    _ => Compare(operatorName, a.CompareTo(b))
                };
            }
            double x = Convert.ToDouble(lhs), y = Convert.ToDouble(rhs);
            return operatorName switch
            {
                "op_Addition" => (object)(x + y),
                "op_Subtraction" => x - y,
                "op_Multiply" => x * y,
                "op_Division" => x / y,
                "op_Modulus" => x % y,
                _ => Compare(operatorName, x.CompareTo(y))
            };
        }

        static bool Compare(string operatorName, int order) => operatorName switch
        {
            "op_LessThan" => order < 0,
            "op_LessThanOrEqual" => order <= 0,
            "op_GreaterThan" => order > 0,
            "op_GreaterThanOrEqual" => order >= 0,
            "op_Equality" => order == 0,
            "op_Inequality" => order != 0,
            _ => throw new InvalidOperationException(operatorName)
        };

        public static string op_Addition(string lhs, string rhs) => lhs + rhs;

        static bool IsInteger(object v) => v is int || v is long || v is short || v is byte || v is sbyte || v is ushort || v is uint;
        static bool IsNumber(object v) => IsInteger(v) || v is float || v is double || v is decimal;
    }
}

namespace UnityScript.Lang
{
    public static class UnityRuntimeServices
    {
        /// <summary>A late-bound call by name; a null target throws.</summary>
        public static object Invoke(object target, string name, object[] args, Type scriptBaseType) =>
            Boo.Lang.Runtime.RuntimeServices.Invoke(target, name, args);
    }
}
