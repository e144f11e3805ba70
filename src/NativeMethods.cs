/*
 * Declares the Win32 entry points the application calls through P/Invoke, plus the two structures
 * they fill. With CharSet.Unicode, string arguments are passed as UTF-16 and FindWindow binds to
 * its wide-character export. Callers set APPBARDATA.cbSize before calling SHAppBarMessage and
 * check the bool or int results for failure, as the window layout code does.
 */
using System;
using System.Runtime.InteropServices;

namespace EyeSaver10
{
    /// <summary>
    /// Holds only static extern declarations and nested structs, with no instance state.
    /// </summary>
    class NativeMethods
    {
        /// <summary>
        /// 指定ウィンドウをフォワードに持っていく
        /// </summary>
        /// <param name="hWnd"></param>
        /// <returns></returns>
        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow" ,
            CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        public static extern bool SetForegroundWindow(
            IntPtr hWnd);

        /// <summary>
        /// デスクトップウィンドウ取得
        /// </summary>
        /// <returns>デスクトップウィンドウ</returns>
        [DllImport("user32.dll", EntryPoint = "GetDesktopWindow",
            CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr GetDesktopWindow();

        /// <summary>
        /// マウスやキーボードが最後に入力された時刻を返す
        /// </summary>
        /// <param name="plii"></param>
        /// <returns></returns>
        [DllImport("User32.dll", EntryPoint="GetLastInputInfo",
            CharSet=CharSet.Unicode, CallingConvention=CallingConvention.StdCall )]
        public static extern bool GetLastInputInfo(
            ref define.LASTINPUTINFO plii );

        /// <summary>
        /// シェルの設定を行う
        /// </summary>
        /// <param name="dwMessage"></param>
        /// <param name="pData"></param>
        /// <returns></returns>
        [DllImport("SHELL32", EntryPoint = "SHAppBarMessage",
            CharSet=CharSet.Unicode, CallingConvention=CallingConvention.StdCall )]
        public static extern bool SHAppBarMessage(
            int dwMessage,
            ref APPBARDATA pData );

        /// <summary>
        /// 名前からハンドルを検索する
        /// </summary>
        /// <param name="lpClassName"></param>
        /// <param name="lpWindowName"></param>
        /// <returns></returns>
        [DllImport("user32.dll", EntryPoint = "FindWindow",
            CharSet=CharSet.Unicode, CallingConvention=CallingConvention.StdCall)]
        public static extern IntPtr FindWindow(
            string lpClassName,
            string lpWindowName );

        /// <summary>
        /// システム設定の情報を検索または設定
        /// </summary>
        /// <param name="uiAction"></param>
        /// <param name="uiParam"></param>
        /// <param name="rc"></param>
        /// <param name="fWinIni"></param>
        /// <returns></returns>
        [DllImport("user32.dll", EntryPoint = "SystemParametersInfo",
            CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        public static extern int SystemParametersInfo(
            uint uiAction,
            uint uiParam,
            ref RECT rc,
            uint fWinIni );


        /// <summary>
        /// タスクトレイ情報
        /// </summary>
        public struct APPBARDATA : IDisposable
        {
            /// <summary>
            /// Must hold the structure's marshalled size, taken with Marshal.SizeOf, before the
            /// call.
            /// </summary>
            public int cbSize;
            /// <summary>
            /// For ABM_GETTASKBARPOS the caller places here the taskbar window handle returned by
            /// FindWindow.
            /// </summary>
            public IntPtr hWnd;
            public int uCallbackMessage;
            /// <summary>
            /// On ABM_GETTASKBARPOS this receives the taskbar edge, which the caller compares
            /// against the ABE_ constants.
            /// </summary>
            public int uEdge;
            /// <summary>
            /// Filled with the taskbar rectangle in screen coordinates.
            /// </summary>
            public RECT rc;
            /// <summary>
            /// Passed as-is and never read by the layout code.
            /// </summary>
            public IntPtr lParam;

            /// <summary>
            /// Only clears the two handle fields and releases no native resource.
            /// </summary>
            public void Dispose()
            {
                hWnd = IntPtr.Zero;
                lParam = IntPtr.Zero;
            }
        }

        /// <summary>
        /// 四角情報
        /// </summary>
        public struct RECT
        {
            /// <summary>
            /// The fields follow the Win32 RECT order, and a C# struct's default sequential layout
            /// keeps that order when marshalled.
            /// </summary>
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }
    }
}
