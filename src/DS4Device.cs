using System.Collections.Concurrent;

namespace DS4Engine
{
    public enum ConnectionType : byte { BT, USB };
}
