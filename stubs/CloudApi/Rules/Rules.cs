// Stand-in for the cloud API: the commands that the plain rules over the store (Dispatcher) don't
// answer as the client needs. Each is a method of the partial class Rules, in the file of its area
// (Rules/<Area>.cs), marked [Answers("Service.Command")]; it takes the Call and returns the reply's
// Body (a JToken, a base64 DataSet or DataTable, a RawReply), as Dispatcher.Handle does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace CloudApi
{
  [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
  public class AnswersAttribute : Attribute
  {
    public AnswersAttribute(string command)
    {
      Command = command;
    }

    /// <summary>"Service.Command", as the remotes send it.</summary>
    public string Command { get; }
  }

  public partial class Rules
  {
    private readonly Dictionary<string, MethodInfo> _answers = new Dictionary<string, MethodInfo>(StringComparer.OrdinalIgnoreCase);

    public Rules(Dispatcher dispatcher)
    {
      Dispatcher = dispatcher;
      foreach (var method in GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
        foreach (var answers in method.GetCustomAttributes<AnswersAttribute>())
          _answers[answers.Command] = method;
    }

    public Dispatcher Dispatcher { get; }

    public Store Store => Dispatcher.Store;

    public bool Answers(Call call, out object answer)
    {
      answer = null;
      if (!_answers.TryGetValue(call.Op.Service + "." + call.Op.Command, out var method))
        return false;
      try {
        answer = method.Invoke(this, new object[] { call });
      } catch (TargetInvocationException ex) when (ex.InnerException != null) {
        System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
      }
      return true;
    }
  }
}
