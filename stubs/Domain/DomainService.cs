/*
 * Stand-in for Volo.Abp.Ddd.Domain's domain service base and Volo.Abp.Guids, which are not served
 * here. Domain services are registered by convention; without property injection, GuidGenerator
 * starts as a generator of random GUIDs.
 */
using System;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Guids;

namespace Volo.Abp.Domain.Services
{
    public abstract class DomainService : ITransientDependency
    {
        protected IGuidGenerator GuidGenerator { get; } = new RandomGuidGenerator();
    }
}

namespace Volo.Abp.Guids
{
    public interface IGuidGenerator
    {
        Guid Create();
    }

    public class RandomGuidGenerator : IGuidGenerator
    {
        public Guid Create()
        {
            return Guid.NewGuid();
        }
    }
}
