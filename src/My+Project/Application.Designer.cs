namespace HyExtn3.My {
    using global::Microsoft.VisualBasic.ApplicationServices;
    using global::System;
    using global::System.Diagnostics;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.ApplicationBase {
        public MyApplication() {
        }
    }
}
