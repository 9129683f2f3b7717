#pragma warning disable 1591

namespace KaraokeToolbox.My {
    /// <summary>
    /// The My.Application object provides features related to your Windows Forms or console
    /// application, available on the global context.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "10.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyApplication : Microsoft.VisualBasic.ApplicationServices.ConsoleApplicationBase {
    }
}

#pragma warning restore 1591
