/*
 * A check button that changes state only while CanChangeState is true, which is false by default.
 */
using DevExpress.XtraEditors;

namespace Blackbox_v2.Support {
    public class MyCheckButton:CheckButton {
        bool _CanChangeState;
        public bool CanChangeState {
            get { return _CanChangeState; }
            set {
                _CanChangeState=value;
            }
        }
        public override void Toggle() {
            if(CanChangeState) base.Toggle();
        }
    }

}
