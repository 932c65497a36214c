/*
 * Stand-in for Volo.Abp.Uow, which is not served here. The in-memory store has no transactions, so
 * the attribute only marks the methods that would run in a unit of work.
 */
using System;

namespace Volo.Abp.Uow;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
public class UnitOfWorkAttribute : Attribute
{
}
