/*
 * Exposes nine native recognition routines through P/Invoke, one per library under a relative DLL
 * folder, all sharing one seven-parameter signature that returns an int. Each library is loaded
 * only when its method is first called, so a missing file raises DllNotFoundException at that call
 * rather than at startup. No EntryPoint is given, so each native export must carry exactly the C#
 * method name. Strings are marshaled as ANSI by default, and the Int32 arrays are blittable and
 * pinned, so native writes land in the caller's arrays, which must already be allocated.
 */
using System;
using System.Runtime.InteropServices;

namespace PelnoRio.Business
{
    public static class Functions
    {
        #region Recognized functions -> import form dll file

        #region Kt DLL
        /// <summary>
        /// No CallingConvention is set, so the platform default (Winapi, which is stdcall on 32-bit
        /// Windows) applies, and every native export here must match it.
        /// </summary>
        [DllImport(@"DLL\PelnoRio.dll")]
        public static extern int RecognizeTestsK(String Filename, String chkfileName, Int32 realNumOfTests, Int32 numOfInterestedTests, Int32[] bufOrderNum, Int32[] bufExamCode, Int32[] bufAnswers);
        #endregion

        #region Red Dll
        [DllImport(@"DLL\PelnoRio_Red.dll")]
        public static extern int RecognizeTestsR(String Filename, String chkfileName, Int32 realNumOfTests, Int32 numOfInterestedTests, Int32[] bufOrderNum, Int32[] bufExamCode, Int32[] bufAnswers);
        #endregion

        #region Dell 200
        [DllImport(@"DLL\PelnoRio200.dll")]
        public static extern int RecognizeTestsT200(String Filename, String chkfileName, Int32 realNumOfTests, Int32 numOfInterestedTests, Int32[] bufOrderNum, Int32[] bufExamCode, Int32[] bufAnswers);
        #endregion

        #region CT DLL
        [DllImport(@"DLL\PelnoRioCT.dll")]
        public static extern int RecognizeTestsKCT(String Filename, String chkfileName, Int32 realNumOfTests, Int32 numOfInterestedTests, Int32[] bufOrderNum, Int32[] bufExamCode, Int32[] bufAnswers);
        #endregion

        #region Dll
        [DllImport(@"DLL\PelnoRioDll.dll")]
         public static extern int RecognizeTestsDll(String Filename, String chkfileName, Int32 realNumOfTests, Int32 numOfInterestedTests, Int32[] bufOrderNum, Int32[] bufExamCode, Int32[] bufAnswers);
        #endregion

        #region Custom
         /// <summary>
         /// This export's name differs from the RecognizeTests pattern of the others, so the
         /// library must export exactly VeldezaTempRecognizeFile, or the call throws
         /// EntryPointNotFoundException.
         /// </summary>
         [DllImport(@"DLL\PelnoRioDllCustom.dll")]
         public static extern int VeldezaTempRecognizeFile(String Filename, String chkfileName, Int32 realNumOfTests, Int32 numOfInterestedTests, Int32[] bufOrderNum, Int32[] bufExamCode, Int32[] bufAnswers);
        #endregion

        #region Dt DLL
        [DllImport(@"DLL\PelnoRioDT.dll")]
        public static extern int RecognizeTestsKDT(String Filename, String chkfileName, Int32 realNumOfTests, Int32 numOfInterestedTests, Int32[] bufOrderNum, Int32[] bufExamCode, Int32[] bufAnswers);
        #endregion

        #region Kn DLL
        [DllImport(@"DLL\PelnoRioKT.dll")]
        public static extern int RecognizeTestsKKT(String Filename, String chkfileName, Int32 realNumOfTests, Int32 numOfInterestedTests, Int32[] bufOrderNum, Int32[] bufExamCode, Int32[] bufAnswers);
        #endregion

        #region BL DLL
        [DllImport(@"DLL\PelnoRioBL.dll")]
        public static extern int RecognizeTestsKBL(String Filename, String chkfileName, Int32 realNumOfTests, Int32 numOfInterestedTests, Int32[] bufOrderNum, Int32[] bufExamCode, Int32[] bufAnswers);
        #endregion
        #endregion
    }
}
