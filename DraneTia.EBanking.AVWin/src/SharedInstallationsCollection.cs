/*
 * Builds a list of SharedInstallationDto from semicolon-separated records, one record per call,
 * rejecting any record without both keys.
 */
using System;
using System.Collections.Generic;
using DraneTia.EBanking.RestApi.v1.Contracts.BackOffice;

namespace DraneTia.EBanking.AVWin
{
    public class SharedInstallationsCollection
    {
        public SharedInstallationsCollection()
        {
            SharedInstallations = new List<SharedInstallationDto>();
        }

        /// <summary>
        /// Set in the constructor, so it is never null; records are not checked for duplicates, and
        /// adding the same one twice gives two entries.
        /// </summary>
        public List<SharedInstallationDto> SharedInstallations { get; private set; }

        /// <summary>
        /// Adds one shared installation from the AVWin's record "LicenseKey;AliasLicenseKey;Name"
        /// (fields trimmed, Name optional).
        /// </summary>
        public void AddSharedInstallation(string sharedInstallation)
        {
            if (sharedInstallation == null) {
                throw new ArgumentNullException(nameof(sharedInstallation));
            }

            string[] fields = sharedInstallation.Split(';');
            // Example: " K1 ; A1 " gives LicenseKey "K1", AliasLicenseKey "A1" and Name null,
            // while "K1;" fails since the alias is empty after trimming. Fields after the third
            // are ignored.
            if (fields.Length < 2 || fields[0].Trim().Length == 0 || fields[1].Trim().Length == 0) {
                throw new FormatException("A shared installation needs a license key and an alias license key.");
            }

            SharedInstallations.Add(new SharedInstallationDto
            {
                LicenseKey = fields[0].Trim(),
                AliasLicenseKey = fields[1].Trim(),
                Name = fields.Length > 2 ? fields[2].Trim() : null
            });
        }
    }
}
