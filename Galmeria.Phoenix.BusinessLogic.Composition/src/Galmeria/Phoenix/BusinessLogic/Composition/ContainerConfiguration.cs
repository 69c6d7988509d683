/*
 * Sets up the container by applying the references configuration first and then the queue wrapper
 * configuration, both to the same registrator.
 */
namespace Galmeria.Phoenix.BusinessLogic.Composition
{
    using DryIoc;

    public sealed class ContainerConfiguration
    {
        public void Configure(IRegistrator builder)
        {
            new Galmeria.Phoenix.BusinessLogic.Composition.References.ContainerConfiguration().Configure(builder);
            new Galmeria.Phoenix.BusinessLogic.Composition.Wrappers.QueueWrapperContainerConfiguration().Configure(builder);
        }
    }
}
