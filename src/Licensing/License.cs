/*
 * Builds licence state from the encrypted key in Settings.Default. The constructor decrypts the
 * key and, when the plaintext has exactly two comma-separated parts, takes the product key and
 * client name from them. A licence is valid when the product key parses as a ProductsEnum value.
 * Module rights come from that product or, when it does not parse, from a 30-day trial counted
 * from Settings.Default.TrialStartDate. Module rights are rebuilt on every query, so changes to
 * ProductKey or the trial date apply at once.
 */
using System;
using System.Collections.Generic;
using AlteTia.Helpers;
using AlteTia.Properties;

namespace AlteTia.Licensing
{
    public class License
    {
        public string HashedLicenseKey;
        public string ProductKey;
        public string ClientName;
        /// <summary>
        /// Each read decrypts again, and a failed decryption returns null after CryptoHelper's
        /// message box.
        /// </summary>
        private string LicenseKey
        {
            get
            {
                if (String.IsNullOrEmpty(HashedLicenseKey))
                {
                    return null;
                }
                return CryptoHelper.DecryptString(HashedLicenseKey);
            }
        }

        private List<ModulesEnum> AvailableModules
        {
            get
            {
                return GetAvailableModules();
            }
        }

        public int TrialDays
        {
            get
            {
                return 30;
            }
        }

        public int TrialDaysLeft
        {
            get
            {
                int DaysUsed = 0;

                try
                {
                    // Example: a trial started 10.4 days ago gives 30 − 10.4 = 19.6, which
                    // Convert.ToInt16 rounds to 20. A start date far enough in the past, such as
                    // DateTime's default value, overflows Int16, and the catch leaves the result
                    // at 0.
                    DaysUsed = Convert.ToInt16(TrialDays - (DateTime.Now - Settings.Default.TrialStartDate).TotalDays);
                }
                catch (Exception e)
                {
                }

                // Negative results are clamped, so an expired trial reports 0.
                return DaysUsed >= 0 ? DaysUsed : 0;
            }
        }

        public bool IsLicenseValid
        {
            get
            {
                return VerifyLicense();
            }
        }

        public License()
        {
            HashedLicenseKey = Settings.Default.LicenseKey;

            // "P,Client" yields ProductKey "P" and ClientName "Client"; any other part count
            // leaves both null.
            if (!String.IsNullOrEmpty(LicenseKey) && LicenseKey.Split(',').Length == 2)
            {
                ProductKey = String.IsNullOrEmpty(HashedLicenseKey) ? "" : LicenseKey.Split(',')[0];
                ClientName = String.IsNullOrEmpty(HashedLicenseKey) ? "" : LicenseKey.Split(',')[1];
            }
        }

        public Boolean HasRightsToModule(ModulesEnum module)
        {
            return AvailableModules.Contains(module);
        }

        private Boolean VerifyLicense()
        {
            ProductsEnum productKey;

            // Enum.TryParse accepts a case-sensitive member name or a numeric string, and returns
            // false for null.
            if (Enum.TryParse(ProductKey, out productKey))
            {
                return true;
            }

            return false;
        }

        private List<ModulesEnum> GetAvailableModules()
        {
            List<ModulesEnum> availableModulesList = new List<ModulesEnum>();

            ProductsEnum productKey;

            if (Enum.TryParse(ProductKey, out productKey))
            {
                // Any parsed product other than these two yields no modules, and the trial branch
                // is not reached.
                if (productKey == ProductsEnum.NG_Attachments)
                {
                    availableModulesList.Add(ModulesEnum.AutoAttachmentModule);
                    availableModulesList.Add(ModulesEnum.ProtectedAttachmentModule);
                }
                else if (productKey == ProductsEnum.NG_AttachmentsAndArchive)
                {
                    availableModulesList.Add(ModulesEnum.AutoAttachmentModule);
                    availableModulesList.Add(ModulesEnum.ProtectedAttachmentModule);
                    availableModulesList.Add(ModulesEnum.ArchiveModule);
                }
            }
            else if (TrialDaysLeft > 0)
            {
                // The trial applies only when ProductKey does not parse, and it grants all three
                // modules.
                availableModulesList.Add(ModulesEnum.AutoAttachmentModule);
                availableModulesList.Add(ModulesEnum.ProtectedAttachmentModule);
                availableModulesList.Add(ModulesEnum.ArchiveModule);
            }

            return availableModulesList;
        }
    }
}
