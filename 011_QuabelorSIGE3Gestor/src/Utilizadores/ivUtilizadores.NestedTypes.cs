/*
 * Nested types of the user viewer: a message filter that blocks mouse button-down and double-click
 * messages sent to one control's window, and an enum of operation kinds.
 */
using System.Windows.Forms;
using QuabeLor.Partners;
using QuabeLor.Forms.NewForms;
using QuabeLor;
using System;

namespace QuabeLor.SIGE3.Gestor.Utilizadores {
    public partial class ivUtilizadores : QuabeLor.Forms.NewForms.ItemViewer {
        #region Mouse Filter Messages
        public class MouseButtonMessageFilter : IMessageFilter {
            private IntPtr control;

            public MouseButtonMessageFilter(Control c) {
                // The handle is read once here, so later matching compares messages against this
                // value only.
                control = c.Handle;
            }

            public bool PreFilterMessage(ref Message m) {
                // Returning true drops the message before dispatch. For example, message 513 to
                // this handle is swallowed, while button-up messages still pass.
                if (control == m.HWnd && Enum.IsDefined(typeof(FilteredWindowsMessages), m.Msg))
                    return true;
                else
                    return false;
            }

            /// <summary>
            /// Only the values listed here are filtered, because Enum.IsDefined checks m.Msg
            /// against them.
            /// </summary>
            private enum FilteredWindowsMessages {
                LeftButtonDown = 513,
                LeftButtonDoubleClick = 515,
                MiddleButtonDown = 519,
                MiddleButtonDoubleClick = 521,
                RightButtonDown = 516,
                RightButtonDoubleClick = 518
            }
        }
        #endregion

        public enum OperacaoTipo { Delete, Insert }
    }
}
