// Stand-in for the plug-in's host: starts App, runs the dispatcher's queue and prints the root visual.
namespace System.Windows {
    /// <summary>
    /// Test host: raises Startup, drains queued dispatcher work, then prints the root page's named
    /// elements.
    /// </summary>
    public static class Host {
        public static void Main() {
            System.Windows.FrameworkElement page = Host.Start(new SilverlightApplication1.App()).RootVisual as System.Windows.FrameworkElement;
            if (page != null) {
                System.Console.WriteLine(page.GetType().Name + ": " + string.Join(", ", System.Linq.Enumerable.Select(page.NamedElements, p => p.Key + " " + p.Value.GetType().Name)));
            }
        }

        public static Application Start(Application app) {
            app.Run(app.RaiseStartup);
            System.Collections.Generic.Queue<System.Action> queue = System.Windows.Threading.Dispatcher.UIThread.Queue;
            while (queue.Count > 0) {
                app.Run(queue.Dequeue());
            }
            return app;
        }
    }
}
