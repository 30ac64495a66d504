/*
 * Serves every named image as a blank 16x16 bitmap that is created on first request and cached in
 * a shared static dictionary. Each property therefore returns the same instance for its name on
 * every call.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Ralvator.Agent.Properties
{
    /// <summary>
    /// 화면 그림 리소스 (그림 파일이 없어 이름마다 빈 자리표시 이미지 하나)
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Keyed by each property's own name; holds one bitmap per name for the life of the
        /// process.
        /// </summary>
        private static readonly Dictionary<string, Bitmap> __Images = new Dictionary<string, Bitmap>();

        private static Bitmap Blank(string name)
        {
            // The lock makes the check and add atomic, so two threads asking for one name at once
            // never create two bitmaps.
            lock (__Images)
            {
                if (!__Images.ContainsKey(name))
                    __Images[name] = new Bitmap(16, 16);
                // The returned bitmap is shared by every caller; disposing it would leave a
                // disposed image for later users of that name.
                return __Images[name];
            }
        }

        internal static Bitmap LedOff { get { return Blank("LedOff"); } }
        internal static Bitmap OnOff { get { return Blank("OnOff"); } }
        internal static Bitmap bg3 { get { return Blank("bg3"); } }
        internal static Bitmap bg_web { get { return Blank("bg_web"); } }
        internal static Bitmap bt01 { get { return Blank("bt01"); } }
        internal static Bitmap bt03 { get { return Blank("bt03"); } }
        internal static Bitmap logo { get { return Blank("logo"); } }
        internal static Bitmap list { get { return Blank("list"); } }
        internal static Bitmap list02 { get { return Blank("list02"); } }
        internal static Bitmap menu01 { get { return Blank("menu01"); } }
        internal static Bitmap menu02 { get { return Blank("menu02"); } }
        internal static Bitmap menu03 { get { return Blank("menu03"); } }
        internal static Bitmap menu04 { get { return Blank("menu04"); } }
        internal static Bitmap menu051 { get { return Blank("menu051"); } }
        internal static Bitmap menu06 { get { return Blank("menu06"); } }
        internal static Bitmap 공지사항버튼 { get { return Blank("공지사항버튼"); } }
        internal static Bitmap 공지사항버튼ov { get { return Blank("공지사항버튼ov"); } }
        internal static Bitmap TrusLogo { get { return Blank("TrusLogo"); } }
        internal static Bitmap CytevelLogo { get { return Blank("CytevelLogo"); } }
    }
}
