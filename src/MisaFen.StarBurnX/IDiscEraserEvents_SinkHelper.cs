/*
 * Receives the disc eraser's COM progress callback and forwards it to the one delegate field, if
 * set. The cookie and the delegate start zeroed and are filled in after construction by assembly
 * code.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Security.Permissions;
using MisaFen.StarBurnX;

namespace MisaFen.StarBurnX {

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IDiscEraserEvents_SinkHelper : IDiscEraserEvents {
        public int m_dwCookie;
        /// <summary>
        /// When no delegate is assigned, the progress report is dropped.
        /// </summary>
        public void OnProgress(int Elapsed, int Total) {
            if (m_OnProgressDelegate != null) { 
                m_OnProgressDelegate(Elapsed, Total);
                return;
            }
            return;
        }


        public IDiscEraserEvents_OnProgressEventHandler m_OnProgressDelegate;

        internal IDiscEraserEvents_SinkHelper() {
            m_dwCookie = 0;
            
            m_OnProgressDelegate = null;
        }
    }


}
