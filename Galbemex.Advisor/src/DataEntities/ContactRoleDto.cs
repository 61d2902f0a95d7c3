/*
 * Plain data holder: an id, a concurrency token, a name and an active flag.
 */
using System;

namespace Galbemex.Advisor.DataEntities;

public sealed class ContactRoleDto
{
	public Guid Id { get; set; }
	public string ConcurrencyToken { get; set; }
	public string Name { get; set; }
	public bool IsActive { get; set; }
}
