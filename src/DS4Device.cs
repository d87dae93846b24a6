/*
 * Declares a byte-sized enum with two connection kinds, BT and USB.
 */
namespace DS4Engine
{
    public enum ConnectionType : byte { BT, USB };
}
