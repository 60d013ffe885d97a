/*
 * Defines the fixed set of ACSE connection problems as singletons on java.lang.Enum, so they
 * compare by reference. AcseServiceImpl maps each Dhs3Problem onto the same-named value here
 * before it reports a disconnection to its listener.
 */
using System;

namespace ralridor.acse
{

  /// <summary> <code>AcseProblem</code> describe problems on ACSE connections.
  /// 
  /// </summary>
  /// <version>  V2.1
  /// 
  /// </version>

  [Serializable]
  public sealed class AcseProblem : java.lang.Enum
  {
    /// <summary> None</summary>
    public static AcseProblem None { get; private set; }

    /// <summary> Unknown Host</summary>
    public static AcseProblem UnknownHost { get; private set; }

    /// <summary> Connection Failed</summary>
    public static AcseProblem ConnectionFailed { get; private set; }

    /// <summary> Connection Closed</summary>
    public static AcseProblem ConnectionClosed { get; private set; }

    /// <summary> Slave Connection</summary>
    public static AcseProblem SlaveConnection { get; private set; }

    /// <summary> Unknown Connection</summary>
    public static AcseProblem UnknownConnection { get; private set; }

    private static AcseProblem[] allValues;

    static AcseProblem()
    {
      None = new AcseProblem("None", 0);
      UnknownHost = new AcseProblem("UnknownHost", 1);
      ConnectionFailed = new AcseProblem("ConnectionFailed", 2);
      ConnectionClosed = new AcseProblem("ConnectionClosed", 3);
      SlaveConnection = new AcseProblem("SlaveConnection", 4);
      UnknownConnection = new AcseProblem("UnknownConnection", 5);
      // The order of this array matches the ordinals 0 to 5, and values() reports the problems in
      // this order.
      allValues = new AcseProblem[]{None, UnknownHost, ConnectionFailed, ConnectionClosed, SlaveConnection, UnknownConnection};
    }

    /// <summary>
    /// The constructor is private, so these six instances are the only ones.
    /// </summary>
    private AcseProblem(string name, int ordinal) : base(name, ordinal)
    {
    }

    public static AcseProblem[] values()
    {
        // Returns a copy so that callers cannot reorder or replace entries in the shared array.
        return (AcseProblem[]) allValues.Clone();
    }
    public static AcseProblem valueOf(string name)
    {
        // Looks a problem up by the exact names given in the static constructor, such as
        // "UnknownHost".
        return (AcseProblem) java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<AcseProblem>.Value, name);
    }
  }

} // ralridor.acse
