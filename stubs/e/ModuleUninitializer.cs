// Stand-in for the C++/CLI runtime's module uninitializer: it keeps the handlers that a module
// registers and runs them, last registered first, when the domain unloads or the process exits.
namespace e
{
    internal sealed class ModuleUninitializer
    {
        internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

        private readonly System.Collections.Generic.List<System.EventHandler> handlers = new System.Collections.Generic.List<System.EventHandler>();

        private ModuleUninitializer()
        {
            System.AppDomain.CurrentDomain.DomainUnload += Uninitialize;
            System.AppDomain.CurrentDomain.ProcessExit += Uninitialize;
        }

        internal void AddHandler(System.EventHandler handler)
        {
            lock (handlers)
            {
                handlers.Add(handler);
            }
        }

        private void Uninitialize(object sender, System.EventArgs args)
        {
            System.EventHandler[] registered;
            lock (handlers)
            {
                registered = handlers.ToArray();
            }

            for (int i = registered.Length - 1; i >= 0; i--)
            {
                registered[i](sender, args);
            }
        }
    }
}
