/*
 * Makes one theory case for each interface in the library's assembly that carries
 * [ComEventInterface]. For each event of that interface, the test adds two handlers built from
 * expression trees and raises the source method on every advised sink. It checks the handler
 * order, the arguments that arrived and the ref values that came back. It then removes the
 * handlers one at a time, re-adds both and disposes the provider, checking after each step which
 * sinks remain on the control and how many COM references it still counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using MediumWeightVisualsLib;
using Xunit;

namespace Tests
{
  /// <summary>
  /// Every event of every X_Event interface of MediumWeightVisualsLib, run as the runtime wires it: the provider that
  /// [ComEventInterface] names is created on a stand-in of a control that lists the source interface,
  /// and the stand-in calls the advised sinks as the control would.
  /// </summary>
  public class EventProviderTests
  {
    /// <summary>
    /// This is the assembly that defines FormViewClass, and both the theory data and the coclass
    /// lookup search this one array.
    /// </summary>
    private static readonly Type[] Types = typeof(FormViewClass).Assembly.GetTypes();

    private static readonly object[] GivenArray = { "given" }, SetArray = { "set" };
    private static readonly object GivenObject = new object();

    /// <summary>
    /// Each case carries the interface's full name rather than its Type, and the test turns it back
    /// into a Type with Assembly.GetType.
    /// </summary>
    public static IEnumerable<object[]> EventInterfaces()
    {
      return Types.Where(t => t.IsDefined(typeof(ComEventInterfaceAttribute), false)).Select(t => new object[] { t.FullName });
    }

    [Theory]
    [MemberData(nameof(EventInterfaces))]
    public void HandlersRunUntilRemovedOrDisposed(string eventInterface)
    {
      Type events = typeof(FormViewClass).Assembly.GetType(eventInterface);
      ComEventInterfaceAttribute wiring = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(events, typeof(ComEventInterfaceAttribute));
      Type source = wiring.SourceInterface;
      // This takes the first class that has [ComSourceInterfaces] and implements the events
      // interface, and the control built from it gets a connection point for every source
      // interface that class lists.
      Type coclass = Types.First(t => t.IsClass && t.IsDefined(typeof(ComSourceInterfacesAttribute), false) && events.IsAssignableFrom(t));

      foreach (MethodInfo add in events.GetMethods().Where(m => m.Name.StartsWith("add_")))
      {
        string name = add.Name.Substring("add_".Length);
        MethodInfo remove = events.GetMethod("remove_" + name);
        MethodInfo raise = source.GetMethod(name);
        Type handlerType = add.GetParameters()[0].ParameterType;
        // A fresh control and provider are made for each event, so sinks and reference counts from
        // one event never carry into the next.
        MediumWeightVisuals.Control control = new MediumWeightVisuals.Control(coclass);
        object provider = Activator.CreateInstance(wiring.EventProvider, control);
        List<object[]> calls = new List<object[]>();
        Delegate first = Handler(handlerType, calls, "first"), second = Handler(handlerType, calls, "second");

        add.Invoke(provider, new object[] { first });
        add.Invoke(provider, new object[] { second });
        object[] args = Raise(control, source, raise);
        Assert.Equal(new[] { "first", "second" }, calls.Select(c => c[0]));
        ParameterInfo[] parameters = raise.GetParameters();
        for (int i = 0; i < parameters.Length; i++)
        {
          Type type = parameters[i].ParameterType;
          // c[0] holds the handler name, so parameter i sits at c[i + 1], and ref parameters are
          // compared through their element type because Given is keyed on that type.
          Assert.All(calls, c => Assert.Equal(Given(type.IsByRef ? type.GetElementType() : type), c[i + 1]));
          if (type.IsByRef)
          {
            // The array returned by Raise is the one the last sink filled, so every ref slot in it
            // must hold the value Set gives for that type.
            Assert.Equal(Set(type.GetElementType()), args[i]);
          }
        }

        calls.Clear();
        remove.Invoke(provider, new object[] { first });
        // Removing a handler that was never added must leave second still attached.
        remove.Invoke(provider, new object[] { Handler(handlerType, calls, "never added") });
        Raise(control, source, raise);
        Assert.Equal(new[] { "second" }, calls.Select(c => c[0]));
        // Because second is still attached, the connection point must still hold at least one COM
        // reference.
        Assert.NotEqual(0, control.References(source));

        remove.Invoke(provider, new object[] { second });
        Assert.Empty(control.Sinks(source));
        // Once the last handler is removed, no sinks may remain and the References count must be
        // back to 0.
        Assert.Equal(0, control.References(source));

        add.Invoke(provider, new object[] { first });
        add.Invoke(provider, new object[] { second });
        ((IDisposable)provider).Dispose();
        // Dispose must undo both re-added handlers just as removing them one by one did.
        Assert.Empty(control.Sinks(source));
        Assert.Equal(0, control.References(source));
      }
    }

    /// <summary>
    /// Calls the event's method on every sink advised on the stand-in, with the given arguments;
    /// returns the arguments as the last sink left them.
    /// </summary>
    private static object[] Raise(MediumWeightVisuals.Control control, Type source, MethodInfo raise)
    {
      // The result stays null when no sink is advised.
      object[] args = null;
      foreach (object sink in control.Sinks(source))
      {
        // Each sink gets freshly built arguments, so a ref value written by one sink's handler is
        // not what the next sink receives.
        args = raise.GetParameters().Select(p => Given(p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType)).ToArray();
        raise.Invoke(sink, args);
      }
      return args;
    }

    /// <summary>
    /// A handler that logs its name and arguments, then sets every ref argument.
    /// </summary>
    private static Delegate Handler(Type handlerType, List<object[]> calls, string name)
    {
      // The lambda takes the delegate's own parameters, ref ones included, so Compile yields a
      // delegate of handlerType that add_ accepts.
      ParameterExpression[] parameters = handlerType.GetMethod("Invoke").GetParameters()
        .Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
      List<Expression> body = new List<Expression>();
      // The first statement is calls.Add(new object[] { name, arg0, arg1, ... }) with each
      // argument boxed, so a ref parameter logs the value it arrived with, since the assignments
      // come after it.
      body.Add(Expression.Call(Expression.Constant(calls), typeof(List<object[]>).GetMethod("Add"),
        Expression.NewArrayInit(typeof(object), new Expression[] { Expression.Constant(name) }
          .Concat(parameters.Select(p => Expression.Convert(p, typeof(object)))))));
      foreach (ParameterExpression parameter in parameters.Where(p => p.IsByRef))
      {
        // The constant is typed as the parameter so that Assign compiles, which means a bool gets
        // true, an Array gets SetArray, and any other type gets the string "set".
        body.Add(Expression.Assign(parameter, Expression.Constant(Set(parameter.Type), parameter.Type)));
      }
      return Expression.Lambda(handlerType, Expression.Block(body), parameters).Compile();
    }

    /// <summary>
    /// bool is checked before IsPrimitive because Convert.ChangeType(7, typeof(bool)) would give
    /// true, which could not be told apart from a handler's Set value. Other primitives get 7 in
    /// their own type, for example 7 as a short, and enums get their value 1.
    /// </summary>
    private static object Given(Type type)
    {
      if (type == typeof(string)) return "given";
      if (type == typeof(bool)) return false;
      if (type.IsEnum) return Enum.ToObject(type, 1);
      if (type.IsPrimitive) return Convert.ChangeType(7, type);
      if (type == typeof(Array)) return GivenArray;
      // Any other type gets this one shared object, which compares equal only to itself.
      return GivenObject;
    }

    /// <summary>
    /// What a handler puts in a ref argument of the type: bool, string, object or array.
    /// </summary>
    private static object Set(Type type)
    {
      if (type == typeof(bool)) return true;
      if (type == typeof(Array)) return SetArray;
      return "set";
    }
  }
}
