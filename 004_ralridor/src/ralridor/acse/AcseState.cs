/*
 * Defines the four ACSE connection states as java.lang.Enum singletons compared by reference.
 * AcseServiceImpl.connected acts only in Connecting and moves to Connected after it sends the
 * association request. received moves Connected to Ready on an AARE, and send forwards data only
 * in Ready.
 */
using System;

namespace ralridor.acse
{

  using Log = org.apache.commons.logging.Log;
  using LogFactory = org.apache.commons.logging.LogFactory;

  /// <summary> <code>AcseState</code> describe the state of ACSE connections.
  /// 
  /// </summary>
  /// <version>  V2.1
  /// 
  /// </version>

  [Serializable]
  public sealed class AcseState : java.lang.Enum
  {
    /// <summary> Idle</summary>
    public static AcseState Idle { get; private set; }

    /// <summary> Connecting</summary>
    public static AcseState Connecting { get; private set; }

    /// <summary> Connected</summary>
    public static AcseState Connected { get; private set; }

    /// <summary> Ready</summary>
    public static AcseState Ready { get; private set; }

    private static AcseState[] allValues;

    static AcseState()
    {
      Idle = new AcseState("Idle", 0);
      Connecting = new AcseState("Connecting", 1);
      Connected = new AcseState("Connected", 2);
      Ready = new AcseState("Ready", 3);
      // The order of this array follows the ordinals 0 to 3, and values() returns a copy of it.
      allValues = new AcseState[]{Idle, Connecting, Connected, Ready};
    }

    public static AcseState[] values()
    {
        return (AcseState[]) allValues.Clone();
    }
    private AcseState(string name, int ordinal) : base(name, ordinal)
    {
    }
    public static AcseState valueOf(string name)
    {
        // The name must match one of the four constructor strings exactly, for example "Ready".
        return (AcseState) java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<AcseState>.Value, name);
    }
  }

} // ralridor.acse
