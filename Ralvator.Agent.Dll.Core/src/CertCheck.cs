/*
 * Wraps a native certificate DLL so the agent can show a dialog for choosing a certificate and
 * entering its password. Bit-flag constants restrict which certificate types the dialog lists.
 * CertLogin sets the prompt text and the filter, shows the dialog, and then reads the native
 * return code. PCERT_GetCertPwd copies the password the DLL allocates into a managed string and
 * frees the native copy itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Ralvator.Agent.Dll.Core
{
    public class CertCheck
    {
        const string CERT_DLL = @"PimsCert.dll";

        //include/config.h
        //인증서버 선택 옵션
        public static uint YESSIGN_FINANCIAL_PE  = 0x00000001;
        public static uint YESSIGN_FINANCIAL_CO  = 0x00000002;
        public static uint YESSIGN_GENERAL_PE    = 0x00000004;
        public static uint YESSIGN_GENERAL_CO    = 0x00000008; 
        /// <summary>
        /// Static fields initialize in textual order, so these composites read bases already set
        /// above; moving them above their parts would make them read 0. Here 0x1|0x2 gives 0x3.
        /// </summary>
        public static uint YESSIGN_FINANCIAL     = YESSIGN_FINANCIAL_PE | YESSIGN_FINANCIAL_CO; 
        public static uint YESSIGN_GENERAL       = YESSIGN_GENERAL_PE | YESSIGN_GENERAL_CO; 
        public static uint YESSIGN_USE4CORPIB    = 0x00000010;
        public static uint YESSIGN_USE4MAIL	     = 0x00000020;
        public static uint YESSIGN_USE4CARD      = 0x00000040;
        public static uint YESSIGN_USE4PPS       = 0x00000080;
        public static uint YESSIGN_USE4RK        = 0x00000100;
        public static uint YESSIGN_SERVER        = 0x00100000;
        
        // 타기관 인증서 사용옵션
	    public static uint OTHERCA_CERT_PE		 = 0x00000200;
	    public static uint OTHERCA_CERT_CO		 = 0x00000400;
	    public static uint OTHERCA_CERT_USE4	 = 0x00000800;
        public static uint OTHERCA_CERT_FI_PE    = 0x00200000;

        // 모든 인증서 타입
        public static uint YESSIGN_CERT_ALL      = YESSIGN_FINANCIAL 
										            | YESSIGN_GENERAL 
										            | YESSIGN_USE4MAIL 
										            | YESSIGN_USE4CARD 
										            | YESSIGN_USE4PPS
                                                    | YESSIGN_USE4CORPIB
                                                    | YESSIGN_USE4RK;

        /// <summary>
        /// Combines to 0x200|0x400|0x800|0x200000 = 0x200E00.
        /// </summary>
        public static uint OTHERCA_CERT_ALL      = OTHERCA_CERT_PE 
										            | OTHERCA_CERT_CO 
										            | OTHERCA_CERT_USE4
                                                    | OTHERCA_CERT_FI_PE;


        //인증서 인터페이스 호출 후, RetCode 와 비교하여 결과 확인합니다.
        //예) PCERT_GetRetCode() == CERT_OK
        public static uint CERT_CANCEL = 0; 
        /// <summary>
        /// Compare PCERT_GetRetCode() against this after a dialog call; CERT_CANCEL (0) marks a
        /// cancelled dialog.
        /// </summary>
        public static uint  CERT_OK = 1;
        
        /// <summary>
        /// CharSet.Ansi and LPStr send the prompt as a null-terminated ANSI string, so characters
        /// outside the system code page may not survive.
        /// </summary>
        [DllImport(CERT_DLL, SetLastError = true, CharSet = CharSet.Ansi)]
        public static extern void PCERT_SetCertPwdInfo([MarshalAs(UnmanagedType.LPStr)]string szInfoText);

        [DllImport(CERT_DLL, SetLastError = true)]
        public static extern void PCERT_SetCertPwdCertListOpt([MarshalAs(UnmanagedType.U4)]uint nPolicyFilter);

        [DllImport(CERT_DLL, SetLastError = true)]
        public static extern void PCERT_ShowCertPwdDlg();

        /// <summary>
        /// Declared as a raw pointer so the marshaler does not take ownership; PCERT_GetCertPwd
        /// frees it through the DLL's own PCERT_MemFree.
        /// </summary>
        [DllImport(CERT_DLL, SetLastError = true, EntryPoint = "PCERT_GetCertPwd")]
        private static extern IntPtr PCERT_GetCertPwdPtr();

        [DllImport(CERT_DLL, SetLastError = true, EntryPoint = "PCERT_MemFree")]
        private static extern void PCERT_MemFreePtr(IntPtr pData);

        /// <summary>
        /// Returns null when the DLL hands back no buffer. Otherwise it copies the ANSI text, and
        /// the finally block frees the native buffer even if the copy throws.
        /// </summary>
        public static string PCERT_GetCertPwd()
        {
            IntPtr p = PCERT_GetCertPwdPtr();
            if (p == IntPtr.Zero)
            {
                return null;
            }
            try
            {
                return Marshal.PtrToStringAnsi(p);
            }
            finally
            {
                PCERT_MemFreePtr(p);
            }
        }

        /// <summary>
        /// The StringBuilder is marshaled as a writable ANSI buffer for the native side to fill,
        /// and nCertLen is passed alongside it as the length.
        /// </summary>
        [DllImport(CERT_DLL, SetLastError = true)]
        public static extern void PCERT_GetCertBuf([MarshalAs(UnmanagedType.LPStr)]StringBuilder szCertBuf, [MarshalAs(UnmanagedType.I4)]int nCertLen);

        [DllImport(CERT_DLL, SetLastError = true)]
        public static extern void PCERT_GetPriBuf([MarshalAs(UnmanagedType.LPStr)]StringBuilder szPriBuf, [MarshalAs(UnmanagedType.I4)]int nPriLen);

        [DllImport(CERT_DLL, SetLastError = true)]
        public static extern int PCERT_GetRetCode();

        [DllImport(CERT_DLL, SetLastError = true)]
        public static extern void PCERT_MemFree([MarshalAs(UnmanagedType.LPStr)]string szData);

        public bool CertLogin()
        {
            PCERT_SetCertPwdInfo("RalvaTor Application 에서 사용할 인증서를 선택해주세요.\n\n선택한 인증서는 RalvaTor WEB에 등록된 인증서와 동일해야 합니다.");

            uint value = 0;
             
            // 금결원용 전자서명인증서(개인), 범용전자서명인증서(개인), 
            // 금융기관 및 보안서버용 전자서명인증서, 
            // 타기관 전자서명인증서(개인, 법인)
            value = YESSIGN_FINANCIAL |
                    YESSIGN_GENERAL |
                    YESSIGN_SERVER  |
                    OTHERCA_CERT_PE |
                    OTHERCA_CERT_CO;
            
            // The filter and prompt must be set before the dialog is shown for them to apply. Here
            // 0x3|0xC|0x100000|0x200|0x400 = 0x10060F.
            PCERT_SetCertPwdCertListOpt(value);
            PCERT_ShowCertPwdDlg();
            // Only CERT_OK (1) yields true. CERT_CANCEL or any other code yields false.
            int ret = PCERT_GetRetCode();
            if (ret == CERT_OK)
            {
                return true;
            }
            return false;
        }

    }
}
