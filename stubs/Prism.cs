// Stand-in for Prism.Core's contracts that the module calls; the host hands in the real container.
using System;

namespace Prism.Ioc {
    public interface IContainerProvider {
        T Resolve<T>();
        bool IsRegistered<T>();
    }

    public interface IContainerRegistry {
        void Register<TFrom, TTo>() where TTo : TFrom;
        void RegisterSingleton<TFrom, TTo>() where TTo : TFrom;
        void RegisterSingleton(Type type);
    }
}

namespace Prism.Modularity {
    public interface IModule {
        void OnInitialized(Prism.Ioc.IContainerProvider containerProvider);
        void RegisterTypes(Prism.Ioc.IContainerRegistry containerRegistry);
    }
}
