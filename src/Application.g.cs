namespace FontSupplement_Sampler {
    
    
    /// <summary>
    /// Application
    /// </summary>

    public class Application : global::System.Windows.Application {
        public Application() {
        }

        internal global::Microsoft.VisualBasic.ApplicationServices.AssemblyInfo Info {
            [global::System.Diagnostics.DebuggerHidden]
            get {
                return new global::Microsoft.VisualBasic.ApplicationServices.AssemblyInfo(global::System.Reflection.Assembly.GetExecutingAssembly());
            }
        }

        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            this.StartupUri = new System.Uri("MainWindow.xaml", System.UriKind.Relative);
        }
        
        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [global::System.STAThreadAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public static void Main() {
            FontSupplement_Sampler.Application app = new FontSupplement_Sampler.Application();
            app.InitializeComponent();
            app.Run();
        }
    }
}
