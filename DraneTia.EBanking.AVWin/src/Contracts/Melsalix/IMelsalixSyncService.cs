using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DraneTia.EBanking.RestApi.v1.Contracts.BackOffice;

namespace DraneTia.EBanking.RestApi.v1.Contracts.Melsalix;

/// <summary>
/// The licence and bank-account synchronisation of the Melsalix back office (the BackOffice types).
/// </summary>
public interface IMelsalixSyncService
{
    Task<Guid> BeginUpdateLicenses(CancellationToken cancellationToken = default);

    Task UpdateLicenses(UpdateLicensesRequest request, CancellationToken cancellationToken = default);

    Task EndUpdateLicenses(Guid updateId, CancellationToken cancellationToken = default);

    Task<IEnumerable<BankAccountRegistrationDto>> GetBankAccountRegistrations(string blockStart, int blockSize, CancellationToken cancellationToken = default);
}
