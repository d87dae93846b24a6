/*
 * Injects relative mouse motion through the Win32 SendInput call: SimulateMouseMove builds a
 * one-element input array, fills it via CreateMouseInput with only the move flag, and passes the
 * structure size so the system can read each entry. Both private structs follow the native INPUT
 * and MOUSEINPUT layouts field by field, so their field order must not change.
 */
using System;
using System.Runtime.InteropServices;

namespace DS4Engine
{
    class SimMouse
    {
        /// <summary>
        /// Used alone, without an absolute flag, this makes X and Y a relative offset rather than a
        /// screen position.
        /// </summary>
        private const uint MOUSEEVENTF_MOVE = 0x0001;

        [DllImport("user32.dll", EntryPoint = "SendInput", SetLastError = true)]
        private static extern uint SendInput(uint nInputs, Input[] pInputs, int cbSize);

        /// <summary>
        /// Moves the mouse specified amount.
        /// </summary>
        /// <param name="x">X value of the mouse cursor.</param>
        /// <param name="y">Y value of the mouse cursor.</param>
        public static void SimulateMouseMove(int x, int y)
        {
            Input[] input = new Input[1];
            // Type 0 tells SendInput that this entry holds mouse data.
            input[0].Type = 0;
            input[0].Data = CreateMouseInput(x, y, 0, 0, MOUSEEVENTF_MOVE);

            SendInput(1, input, Marshal.SizeOf(input[0].GetType()));
        }

        private static MouseInput CreateMouseInput(int x, int y, uint data, uint time, uint flag)
        {
            MouseInput currentMouseInput = new MouseInput();
            currentMouseInput.X = x;
            currentMouseInput.Y = y;
            currentMouseInput.MouseData = data;
            currentMouseInput.Time = time;
            currentMouseInput.DwFlags = flag;
            return currentMouseInput;
        }

        private struct Input
        {
            public int Type;
            public MouseInput Data;
        }

        private struct MouseInput
        {
            public int X;
            public int Y;
            public uint MouseData;
            public uint DwFlags;
            public uint Time;
            public IntPtr DwExtraInfo;
        }
    }
}
