// Stand-in for the VSTO runtime and Office core (Microsoft.Office.Tools, Microsoft.Office.Core,
// Microsoft.VisualStudio.Tools.Applications.Runtime): only the members the add-in uses, and the
// calls a host makes to run an add-in's lifecycle as the VSTO runtime does.
using System;
using System.ComponentModel;

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StartupObjectAttribute : Attribute
    {
        public StartupObjectAttribute(int index) { }
    }
}

namespace Microsoft.Office.Core
{
    public interface IRibbonExtensibility
    {
        string GetCustomUI(string RibbonID);
    }

    public interface IRibbonControl
    {
        string Id { get; }
    }
}

namespace Microsoft.Office.Tools
{
    public interface ICachedDataProvider
    {
        bool IsCacheInitialized { get; }
        void FillCachedData(object hostItem);
        void StartCaching(object hostItem, string memberName);
        void StopCaching(object hostItem, string memberName);
        bool IsCached(object hostItem, string memberName);
        bool NeedsFill(object hostItem, string memberName);
    }

    public class CustomTaskPaneCollection : ISupportInitialize, IDisposable
    {
        public void BeginInit() { }
        public void EndInit() { }
        public void Dispose() { }
    }
}

namespace Microsoft.Office.Tools.Outlook
{
    public class Factory
    {
        public CustomTaskPaneCollection CreateCustomTaskPaneCollection(object hostContext, object hostItemProvider,
            string primaryCookie, string identifier, object containerComponent)
        {
            return new CustomTaskPaneCollection();
        }
    }

    /// <summary>
    /// Host items (the Outlook Application) and the data host come from the service provider the
    /// host hands to the add-in's constructor.
    /// </summary>
    public abstract class OutlookAddInBase : ISupportInitialize
    {
        private readonly IServiceProvider fServiceProvider;

        protected OutlookAddInBase(Factory factory, IServiceProvider serviceProvider)
        {
            fServiceProvider = serviceProvider;
        }

        public event EventHandler Startup;
        public event EventHandler Shutdown;

        protected object DataHost
        {
            get { return fServiceProvider.GetService(typeof(ICachedDataProvider)); }
        }

        protected T GetHostItem<T>(Type type, string primaryCookie)
        {
            return (T)fServiceProvider.GetService(type);
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected virtual void Initialize() { }
        protected virtual void InitializeDataBindings() { }
        protected virtual void FinishInitialization() { }

        protected void OnStartup()
        {
            if (Startup != null) Startup(this, EventArgs.Empty);
        }

        protected virtual void OnShutdown()
        {
            if (Shutdown != null) Shutdown(this, EventArgs.Empty);
        }

        protected virtual Microsoft.Office.Core.IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            return null;
        }

        /// <summary>What the VSTO runtime does when it loads the add-in.</summary>
        public void RunStartup()
        {
            Initialize();
            InitializeDataBindings();
            FinishInitialization();
        }

        /// <summary>What the VSTO runtime does when the host closes.</summary>
        public void RunShutdown()
        {
            OnShutdown();
        }

        /// <summary>What the host asks for when it builds its ribbon.</summary>
        public Microsoft.Office.Core.IRibbonExtensibility RequestRibbon()
        {
            return CreateRibbonExtensibilityObject();
        }
    }
}
