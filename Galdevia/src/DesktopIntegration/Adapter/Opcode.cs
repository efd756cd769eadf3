/*
 * Names the WebSocket frame opcodes as byte values; CONT marks a continuation frame.
 */
namespace DesktopIntegration.Adapter {
    public enum Opcode : byte {
        CONT = 0,
        TEXT = 1,
        BINARY = 2,
        CLOSE = 8,
        PING = 9,
        PONG = 10
    }

}
