/*
 * Uses an SKCLNET license-file object, configured once in the constructor, to read, validate and
 * update the activation level in a file in the application's startup folder. GetLicenseCode and
 * GetLicenseStatus run the same checks in the same order: file exists, library test, user number 1
 * non-zero, then the computer check. One returns a numeric level and the other a message.
 * GetInternetLicense asks the licensing server for trigger data using the stored code ID and
 * computer ID, turns it into a trigger code locally, and on 1 saves level 1 via SetLicenseCode.
 * The popup methods combine the license level with the database flag and an encrypted
 * configuration setting.
 */
using System;

using System.IO;

using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Engine.EntityClasses;

using PRIVEDEX.Generic;

namespace PRIVEDEX.Engine.Utilities
{
    public class LicenseFile
    {
        /// <summary>
        /// The single file object all methods read and write through, so the constructor's settings
        /// apply to every later call.
        /// </summary>
        private SKCLNET.LFile _myLFile;

        public LicenseFile()
        {
            // Every setting is applied before any method runs. LFName points to the same file path
            // that GetLicenseCode and GetLicenseStatus check for on disk.
            this._myLFile = new SKCLNET.LFile();
            this._myLFile.CPAlgorithm = 130;
            this._myLFile.CPAlgorithmDrive = "c";
            this._myLFile.UseEZTrigger = false;
            this._myLFile.LFPassword = "<LICENSE_FILE_PASSWORD>";
            this._myLFile.TCSeed = 136;
            this._myLFile.TCRegKey2Seed = 183;
            this._myLFile.LFName = System.Windows.Forms.Application.StartupPath + "\\PRIVEDEX.Licensing.DLL";
        }

        /// <summary>
        /// Returns an int indicating the Level of License using the License File
        /// </summary>
        public int GetLicenseCode()
        {
            // Check License file exists
            if (File.Exists(System.Windows.Forms.Application.StartupPath + "\\PRIVEDEX.Licensing.DLL") == false)
            {
                return 0;
            }

            // Check License file is Genuine - assumes PRIVEDEX Computer Protection was utilised when creating License File
            if (this._myLFile.LibTest((int)1396112373) != 7095779)
            {
                return 0;
            }

            // Check License Level is not equal to 0
            if (this._myLFile.GetUserNumber(1) == 0)
            {
                return 0;
            }

            // Check PRIVEDEX Computer Protection
            if (this._myLFile.CPCheck(0) == 1)
            {
                return this._myLFile.GetUserNumber(1);
            }
            else
            {
                return 0;
            }
        }

        public void SetLicenseCode(int licenseCode)
        {
            // Stores the license details
            this._myLFile.SetVarNum(SKGETVARNUM.SK_VAR_USERSPECIFIC_ONE, licenseCode);
            this._myLFile.SetVarNum(SKGETVARNUM.SK_VAR_USERSPECIFIC_FIVE, 0);
            this._myLFile.CPDelete(-1);
            this._myLFile.CPAdd(0, 0);
        }

        /// <summary>
        /// Returns a string indicating the Status of the License using the License File
        /// </summary>
        public string GetLicenseStatus()
        {
            if (File.Exists(System.Windows.Forms.Application.StartupPath + "\\PRIVEDEX.Licensing.DLL") == false)
            {
                return "This version of PRIVEDEX will not function without a Valid License";
            }
            else if (this._myLFile.LibTest((int)1396112373) != 7095779)
            {
                return "This License File is NOT a Valid License File";
            }
            else if (this._myLFile.GetUserNumber(1) == 0)
            {
                return "The License File does not have a Valid Activation Code";
            }
            else if (this._myLFile.GetUserNumber(1) == 1)
            {
                if (this._myLFile.CPCheck(0) == 1)
                {
                    return "License is Valid";
                }
                else
                {
                    return "License is Valid but Computer could not be Confirmed";
                }
            }
            return "Error Determining License Status";
        }

        /// <summary>
        /// Returns a string indicating the Description of the License using the License File
        /// </summary>
        public string GetLicenseDescription()
        {
            // GetLicenseCode returns 0 or the stored user number, so any stored level other than 1
            // reaches the default case.
            switch (GetLicenseCode())
            {
                case 0:
                    return "Demo Version - This Demo is only a view-only version of the Compliance add-in";
                case 1:
                    return "Activated Version - This license will be used to access the Compliance Module";
                default:
                    return "Error Determining License Description";
            }
        }


        public int GetComputerID()
        {
            return this._myLFile.CPCompNo;
        }

        public int GetNewCodeID()
        {
            // Reads the session code from the file object; it becomes the stored code ID only if a
            // caller passes it to SetStoredCodeID.
            return this._myLFile.TCSessionCode;
        }

        public int GetStoredCodeID()
        {
            return this._myLFile.GetUserNumber(5);
        }

        public void SetStoredCodeID(int codeID)
        {
            this._myLFile.SetVarNum(SKGETVARNUM.SK_VAR_USERSPECIFIC_FIVE, codeID);
        }

        public int GetTriggerCode(int modules, int clientNo, int codeID, int computerID)
        {
            int errorID = 0;

            // The error ID filled by TCode is discarded; only the returned trigger code is used.
            int triggerCode = this._myLFile.TCode(modules, clientNo, codeID, computerID, ref errorID);

            return triggerCode;
        }

        /// <summary>
        /// Retrieves Internet License
        /// </summary>
        public void GetInternetLicense(int clientNo, string licenseKey)
        {
            LicenseNativeApi httpKeyVerify = new LicenseNativeApi();
            int errorCode = 0;
            int modules = 0;
            int internalCode = 0;

            string custSite = "";
            string errorString = "";

            // Checks the connection with a timeout of 15 before sending the request; any non-zero
            // state aborts with an exception.
            errorCode = httpKeyVerify.GetConnectionState(0, "http://licensing.example", "", "", "", 15);
            if (errorCode != 0)
            {
                throw new Exception("PRIVEDEX Licensing is not available at this moment. Please try again later.");
            }

            // clientNo is sent as the license ID and licenseKey as the password. modules,
            // internalCode and custSite receive the returned trigger code, trigger data and
            // message.
            errorCode = httpKeyVerify.GetTriggerCodeData(0, "http://licensing.example", "", "licRequest.aspx", clientNo, licenseKey, GetStoredCodeID(), GetComputerID(), ref modules, ref internalCode, ref custSite);
            // Status 100 gets a dedicated connectivity message; every other non-zero code is
            // turned into text through GetErrorMessage.
            if (errorCode == 100)
            {
                throw new Exception("System is unable to communicate. Please make sure you can access http://licensing.example");
            }
            else if (errorCode != 0)
            {
                httpKeyVerify.GetErrorMessage(errorCode, ref errorString);
                throw new Exception("Connection failed. The following error occured " + errorString);
            }

            // The trigger code is computed locally from the returned data with the same stored
            // code ID and computer ID. Only a result of 1 saves level 1; otherwise nothing is
            // written and an exception is thrown.
            int trigCode = GetTriggerCode(modules, internalCode, GetStoredCodeID(), GetComputerID());
            if (trigCode == 1)
            {
                //Save Code
                SetLicenseCode(1);
            }
            else
            {
                throw new Exception("Unable to activate PRIVEDEX. The activation key is not valid");
            }
        }
        
        /// <summary>
        /// Returns a bool indicating whether the Registration Popup should be Displayed or not
        /// </summary>
        public bool DisplayRegisterPopup()
        {
            // Shown only for a live database with no license. A decrypted setting of "No"
            // suppresses it, and any read or decrypt failure shows it.
            if (DBUtilities.IsLive() && GetLicenseCode() == 0)
            {
                try
                {
                    if (PRIVEDEXEncryption.PRIVEDEXDecrypt(PRIVEDEXConfigSetting.GetSetting("RegisterPopup")) == "No")
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                catch
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns a bool indicating whether the Registration Popup should be Displayed or not via manual call from the menu
        /// </summary>
        public bool DisplayRegisterPopupFromMenu()
        {
            // Same decision as DisplayRegisterPopup but without the live-database check, so it
            // also applies to demo databases.
            if (GetLicenseCode() == 0)
            {
                try
                {
                    if (PRIVEDEXEncryption.PRIVEDEXDecrypt(PRIVEDEXConfigSetting.GetSetting("RegisterPopup")) == "No")
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                catch
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
