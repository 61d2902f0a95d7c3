/*
 * Stores license DTOs in a dictionary keyed by their trimmed license key, rejecting null entries.
 */
using System;
using System.Collections.Generic;
using DraneTia.EBanking.RestApi.v1.Contracts.BackOffice;

namespace DraneTia.EBanking.AVWin
{
    public class LicensesCollection
    {
        public LicensesCollection()
        {
            Licenses = new Dictionary<string, LicenseDto>();
        }

        public Dictionary<string, LicenseDto> Licenses { get; private set; }

        public void AddLicense(LicenseDto licenseDto)
        {
            if(licenseDto == null) {
                throw new ArgumentNullException(nameof(licenseDto));
            }

            // Trimming makes " K1 " and "K1" one key, so adding both throws ArgumentException from
            // Dictionary.Add.
            string licenseKey = licenseDto.LicenseKey.Trim();

            Licenses.Add(licenseKey, licenseDto);
        }
    }
}
