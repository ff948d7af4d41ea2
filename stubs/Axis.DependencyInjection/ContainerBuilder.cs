// Stand-in for Axis.DependencyInjection (the maker's dependency-injection wrapper, not available): hands on to Autofac.
using System.Reflection;
using Autofac;

namespace Axis.DependencyInjection
{
    public interface IResolver
    {
        T Resolve<T>()
            where T : notnull;
    }

    public class ContainerBuilder
    {
        private readonly Autofac.ContainerBuilder builder = new();

        /// <summary>Registers every concrete class of T's assembly, internal ones included, under its interfaces.</summary>
        public void RegisterAllTypesInAssemblyOf<T>()
        {
            var types = typeof(T).Assembly.GetTypes()
                .Where(t => t.IsClass && !t.IsAbstract && !t.IsGenericTypeDefinition && !t.IsNested && !typeof(Delegate).IsAssignableFrom(t))
                .Where(t => t.GetCustomAttribute<System.Runtime.CompilerServices.CompilerGeneratedAttribute>() == null)
                .ToArray();
            builder.RegisterTypes(types).AsImplementedInterfaces();
        }

        public IResolver Build() => new Resolver(builder.Build());

        private sealed class Resolver : IResolver
        {
            private readonly Autofac.IContainer container;

            public Resolver(Autofac.IContainer container)
            {
                this.container = container;
            }

            public T Resolve<T>()
                where T : notnull => container.Resolve<T>();
        }
    }
}
