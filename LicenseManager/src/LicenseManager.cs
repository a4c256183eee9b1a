/*
 * Tracks the program's license state by validating keys with QlmLicense and keeping the results in
 * a persisted user-settings store. GlobalOne turns the license status bit flags into a small
 * integer result. It also extends a stored expiry date when a full or temporary activation is
 * granted, and each such path writes into MySettings.Default and calls Save so the state survives
 * a restart. A temporary activation sets TempActivated, and the next full activation reads that
 * flag to subtract 60 days before extending the expiry. AddKey and KeyHasAlreadyInstalled keep a
 * semicolon-joined list of used keys in the same settings, whose properties read and write named
 * entries with string defaults.
 */
using System;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using InteractiveStudios.QlmLicenseLib;


namespace LicenseManager
{
	/// <summary>
	/// Static holder of the licensing helpers; its state lives in the static fields and the
	/// settings singleton, so no instance is ever needed.
	/// </summary>
	static class GlobalOne
	{

		/// <summary>
		/// Result codes by position: Unknown 0, ReTry 1, Buy 2, Activated 3, Expired 4.
		/// ValidateLicense returns plain ints, writing the literals 0, 1 and 3 and the cast of
		/// Expired.
		/// </summary>
		public enum LicenseForms
		{
			Unknown,
			ReTry,
			Buy,
			Activated,
			Expired
		}

		/// <summary>
		/// Replaced with a fresh QlmLicense on every ValidateLicense call, so it holds the most
		/// recently validated license until the next call.
		/// </summary>
		internal static QlmLicense IsLicense;
		internal static string strProductName = "";

		/// <summary>
		/// True when the set bits of either value all lie inside the other, that is when nVal1
		/// &amp; nVal2 equals one of them. Example: 6 and 2 give 2, equal to nVal2, so true; 5 and
		/// 2 give 0, equal to neither, so false. When nVal1 is 0 the AND is 0, which equals nVal1,
		/// so the result is true.
		/// </summary>
		private static bool IsTrue(int nVal1, int nVal2)
		{

			if ((nVal1 & nVal2) == nVal1 | ((nVal1 & nVal2) == nVal2))
				return true;
			else
				return false;
		}

		/// <summary>
		/// Grants a full activation of Duration days, marks the software activated and saves. The
		/// Duration setting keeps the value passed in, before any temporary-activation deduction.
		/// </summary>
		public static void ActivateSoftware(int Duration)
		{
			My.MySettings.Default.Duration = Duration;

			if (My.MySettings.Default.TempActivated)
			{
				// Deducts 60 days when a temporary activation came first, then clears the flag so
				// the deduction applies only once. Example: a 365-day activation after a temporary
				// one adds 305 days. The checked context makes an underflow throw
				// OverflowException instead of wrapping.
				Duration = checked(Duration - 60);
				My.MySettings.Default.TempActivated = false;
			}
			// An expiry already in the past restarts the term from now; otherwise the days stack
			// on the remaining term. Example: an expiry 10 days ahead with Duration 30 ends up 40
			// days ahead, while an expiry 10 days ago ends up 30 days from now. A negative
			// Duration moves the date backwards.
			if (DateTime.Compare(My.MySettings.Default.ExpireDate, System.DateTime.Now) < 0)
			{
				My.MySettings.Default.ExpireDate = DateAndTime.DateAdd(DateInterval.Day, Duration, System.DateTime.Now);
			}
			else
			{
				My.MySettings.Default.ExpireDate = DateAndTime.DateAdd(DateInterval.Day, Duration, My.MySettings.Default.ExpireDate);
			}
			My.MySettings.Default.InstalledDate = System.DateTime.Now;
			My.MySettings.Default.isActivated = true;
			// MsgBox is modal, so the settings are saved only after the user dismisses the dialog.
			Interaction.MsgBox("You have activated the software. Until " + My.MySettings.Default.ExpireDate.ToShortDateString() + ".", MsgBoxStyle.Information, "Activtated.");
			My.MySettings.Default.Save();
		}

		/// <summary>
		/// Appends the key to the semicolon-separated AllInstalled list and saves, unless the key
		/// already occurs in the list. Example: list ";A1" with key "B2" becomes ";A1;B2"; adding
		/// "A1" again changes nothing.
		/// </summary>
		internal static void AddKey(string Key)
		{
			string s;
			s = My.MySettings.Default.AllInstalled;
			// The candidate string is built before the membership test and is simply dropped when
			// the key is already present.
			s = s + ";" + Key;
			// IndexOf is a substring search, not a whole-entry match. A key found inside a longer
			// stored key, such as "A1" within ";XA1Z", counts as present. An empty key is always
			// found at index 0 and so is never stored.
			if (My.MySettings.Default.AllInstalled.IndexOf(Key) < 0)
			{
				My.MySettings.Default.AllInstalled = s;
				My.MySettings.Default.Save();
			}
		}

		/// <summary>
		/// Returns true, after telling the user, when the key already appears in AllInstalled. The
		/// check runs only while isActivated is set, so before the first full activation every key
		/// passes.
		/// </summary>
		internal static bool KeyHasAlreadyInstalled(string Key)
		{
			if (My.MySettings.Default.isActivated)
			{
				// Uses the same substring match as AddKey, so both methods agree on which keys
				// count as recorded.
				if (My.MySettings.Default.AllInstalled.IndexOf(Key) >= 0)
				{
					Interaction.MsgBox("The Activationkey:" + Key + " has been used and can not be used again.", MsgBoxStyle.OkOnly, null);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Applies the same expiry extension as ActivateSoftware but without the 60-day deduction.
		/// It sets TempActivated instead of isActivated, and that flag is what makes the next
		/// ActivateSoftware subtract 60 days.
		/// </summary>
		public static void ActivateTempSoftware(int Duration)
		{

			My.MySettings.Default.Duration = Duration;
			if (DateTime.Compare(My.MySettings.Default.ExpireDate, System.DateTime.Now) < 0)
			{
				My.MySettings.Default.ExpireDate = DateAndTime.DateAdd(DateInterval.Day, Duration, System.DateTime.Now);
			}
			else
			{
				My.MySettings.Default.ExpireDate = DateAndTime.DateAdd(DateInterval.Day, Duration, My.MySettings.Default.ExpireDate);
			}
			// Both activation methods overwrite this value, so InstalledDate holds the latest
			// activation time, not the first install.
			My.MySettings.Default.InstalledDate = System.DateTime.Now;
			My.MySettings.Default.TempActivated = true;
			Interaction.MsgBox("You have activated the software. for " + Conversions.ToString(Duration) + " days", MsgBoxStyle.Information, "Activtated.");
			My.MySettings.Default.Save();
		}

		/// <summary>
		/// Registers the product identity on the given license object: numeric id, name, major and
		/// minor version, key and GUID. ValidateLicense calls it on each new instance before
		/// validating a key with it.
		/// </summary>
		internal static void defineProduct(ref QlmLicense IsLicense)
		{
			IsLicense.DefineProduct(3, "ObroBex", 1, 0, "ENCRYPTION_KEY_PLACEHOLDER", "{00000000-0000-0000-0000-000000000000}");
		}

		/// <summary>
		/// Validates a key and reduces the license status flags to an int. It returns 0 for the
		/// rejection flags. For a valid license it returns 4 when lsTimeTrialNotExpired is set, and
		/// otherwise 1 with Duration copied from the license. It returns 3 for a license in use and
		/// 0 for anything else. The result is written to SoftwareStatus and saved on every path,
		/// including after an exception. The ref Duration changes only when the result is 1.
		/// </summary>
		internal static int ValidateLicense(string LicenseKey, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(0)] ref int Duration)
		{
			int returnAs = (int) LicenseForms.Unknown;

			// Reset to 0, the same value as Unknown, so any status not matched below returns 0.
			returnAs = 0;

			try
			{
				// IsLicense keeps this new instance after the method returns; any earlier license
				// object is discarded.
				IsLicense = new QlmLicense();
				defineProduct(ref IsLicense);
				object strResult = IsLicense.ValidateLicense(LicenseKey);
				int nStatus = (int) IsLicense.GetStatus();

				// DaysLeft is cached before the status is examined, so it is stored and saved even
				// when the key is rejected. DaysLeft() later reads this cached value rather than
				// asking the license.
				My.MySettings.Default.DaysLeft = IsLicense.DaysLeft;

				strResult = "";

				// The rejection flags are tested first, so a status carrying both a rejection bit
				// and lsLicenseIsValid yields 0. Because IsTrue also matches a status whose bits
				// are a subset of the flag, a status of 0 satisfies this first test and returns 0.
				if ((IsTrue(nStatus, ((int) QlmLicense.LicenseStatus.lsLicenseExpired))|IsTrue(nStatus, ((int) QlmLicense.LicenseStatus.lsInvalidComputer))|IsTrue(nStatus, ((int) QlmLicense.LicenseStatus.lsInvalidProduct))|IsTrue(nStatus, ((int) QlmLicense.LicenseStatus.lsLicenseNoExist))|IsTrue(nStatus, ((int) QlmLicense.LicenseStatus.LicenseStatusCount))))
                    returnAs = 0;
                else if ((IsTrue(nStatus, ((int) QlmLicense.LicenseStatus.lsLicenseIsValid))))
                {
                    // For a valid license, the trial flag yields the Expired code 4. Only without
                    // it does the key count as good, and its Duration is then passed back to the
                    // caller.
                    if ((IsTrue(nStatus, ((int) QlmLicense.LicenseStatus.lsTimeTrialNotExpired))))
                        returnAs = (int)LicenseForms.Expired;
                    else
                    {
                        Duration = IsLicense.Duration;
                        returnAs = 1;
                    }
                }
                else if ((IsTrue(nStatus, ((int) QlmLicense.LicenseStatus.lsLicenseInUse))))
                    returnAs = 3;
			}
			catch (Exception ex)
			{
				// The error is shown to the user and swallowed; returnAs keeps whatever value it
				// held, and that value is still saved below.
				Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
			}

			// Stores the last validation result; the default of -1 is never written by this
			// method.
			My.MySettings.Default.SoftwareStatus = returnAs;
			My.MySettings.Default.Save();
			return returnAs;
		}

		/// <summary>
		/// Returns -1 while the stored Duration is negative. Otherwise it returns the DaysLeft
		/// cached by the last ValidateLicense, clamped at 0: a cached -5 reads 0 and a cached 12
		/// reads 12. An exception while reading the settings also yields 0.
		/// </summary>
		public static int DaysLeft()
		{
			int tempReturn;
			try
			{
				if (My.MySettings.Default.Duration < 0)
				{
					return -1;
				}
				tempReturn = My.MySettings.Default.DaysLeft;
				if (tempReturn < 0)
				{
					tempReturn = 0;
				}
				return tempReturn;
			}
			catch (Exception ex)
			{
			}

			return 0;

		}
	}
}


namespace LicenseManager.My
{

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	internal sealed partial class MySettings : global::System.Configuration.ApplicationSettingsBase
	{
		/// <summary>
		/// Synchronized wraps the instance so that property access locks on it, letting threads
		/// share the single Default instance.
		/// </summary>
		private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));

		/// <summary>
		/// The one shared instance that every GlobalOne method reads and writes; changes persist
		/// only when Save is called.
		/// </summary>
		public static MySettings Default
		{
			get
			{
				return defaultInstance;
			}
		}

		/// <summary>
		/// User-scoped settings such as this one have a getter and a setter and are written per
		/// user by Save. Each getter converts the stored object back with the Conversions helpers.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("False")]
		public bool Started
		{
			get
			{
				return Conversions.ToBoolean(this["Started"]);
			}
			set
			{
				this["Started"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string ActivationKey
		{
			get
			{
				return Conversions.ToString(this["ActivationKey"]);
			}
			set
			{
				this["ActivationKey"] = value;
			}
		}

		/// <summary>
		/// Set only by ActivateSoftware; KeyHasAlreadyInstalled checks for used keys only while it
		/// is true.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("False")]
		public bool isActivated
		{
			get
			{
				return Conversions.ToBoolean(this["isActivated"]);
			}
			set
			{
				this["isActivated"] = value;
			}
		}

		/// <summary>
		/// Application-scoped with no setter, so it changes only through configuration; it is
		/// marked as a web service URL setting.
		/// </summary>
		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("http://localhost/QLM/QlmService.asmx")]
		[global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
		public string LicenseManager_WBLicenseKey_QlmService_
		{
			get
			{
				return Conversions.ToString(this["LicenseManager_WBLicenseKey_QlmService_"]);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("http://license.planner.example/")]
		public string QLMURL
		{
			get
			{
				return Conversions.ToString(this["QLMURL"]);
			}
			set
			{
				this["QLMURL"] = value;
			}
		}

		/// <summary>
		/// The default is 60. Both activation methods overwrite it, and DaysLeft() returns -1 while
		/// it is negative.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("60")]
		public int Duration
		{
			get
			{
				return Conversions.ToInteger(this["Duration"]);
			}
			set
			{
				this["Duration"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string CumputerKey
		{
			get
			{
				return Conversions.ToString(this["CumputerKey"]);
			}
			set
			{
				this["CumputerKey"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("False")]
		public bool Manualactivation
		{
			get
			{
				return Conversions.ToBoolean(this["Manualactivation"]);
			}
			set
			{
				this["Manualactivation"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("TRIAL-KEY-PLACEHOLDER")]
		public string TrialVersion
		{
			get
			{
				return Conversions.ToString(this["TrialVersion"]);
			}
			set
			{
				this["TrialVersion"] = value;
			}
		}

		/// <summary>
		/// Cache filled by ValidateLicense from the license, then clamped at 0 by DaysLeft().
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int DaysLeft
		{
			get
			{
				return Conversions.ToInteger(this["DaysLeft"]);
			}
			set
			{
				this["DaysLeft"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("False")]
		public bool Waitforactivation
		{
			get
			{
				return Conversions.ToBoolean(this["Waitforactivation"]);
			}
			set
			{
				this["Waitforactivation"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string LicenseTo
		{
			get
			{
				return Conversions.ToString(this["LicenseTo"]);
			}
			set
			{
				this["LicenseTo"] = value;
			}
		}

		/// <summary>
		/// Overwritten with the current time by each activation of either kind.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("1966-05-01")]
		public System.DateTime InstalledDate
		{
			get
			{
				return Conversions.ToDate(this["InstalledDate"]);
			}
			set
			{
				this["InstalledDate"] = value;
			}
		}

		/// <summary>
		/// Holds the last ValidateLicense result (0, 1, 3 or 4); the default of -1 shows that no
		/// result has been stored yet.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("-1")]
		public int SoftwareStatus
		{
			get
			{
				return Conversions.ToInteger(this["SoftwareStatus"]);
			}
			set
			{
				this["SoftwareStatus"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("Planner Tool for MS Project 2007")]
		public string ProductName
		{
			get
			{
				return Conversions.ToString(this["ProductName"]);
			}
			set
			{
				this["ProductName"] = value;
			}
		}

		/// <summary>
		/// The default lies in the past, so the first activation of either kind counts from the
		/// current time instead of stacking on an earlier term.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("1966-01-05")]
		public System.DateTime ExpireDate
		{
			get
			{
				return Conversions.ToDate(this["ExpireDate"]);
			}
			set
			{
				this["ExpireDate"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("True")]
		public bool VersionDemo
		{
			get
			{
				return Conversions.ToBoolean(this["VersionDemo"]);
			}
			set
			{
				this["VersionDemo"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("Thank you for evaluating Planner Tool for MS Project 2007")]
		public string EvaluationText
		{
			get
			{
				return Conversions.ToString(this["EvaluationText"]);
			}
			set
			{
				this["EvaluationText"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("-1")]
		public int LicenseStatus
		{
			get
			{
				return Conversions.ToInteger(this["LicenseStatus"]);
			}
			set
			{
				this["LicenseStatus"] = value;
			}
		}

		/// <summary>
		/// Set by ActivateTempSoftware and cleared by ActivateSoftware once it has deducted the 60
		/// days.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("False")]
		public bool TempActivated
		{
			get
			{
				return Conversions.ToBoolean(this["TempActivated"]);
			}
			set
			{
				this["TempActivated"] = value;
			}
		}

		/// <summary>
		/// Semicolon-joined record of used keys, kept by AddKey. Because the default is empty, the
		/// first entry is stored with a leading semicolon.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string AllInstalled
		{
			get
			{
				return Conversions.ToString(this["AllInstalled"]);
			}
			set
			{
				this["AllInstalled"] = value;
			}
		}

		/// <summary>
		/// Read-only application-scoped web service URL, like the other one above.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("http://webservice.planner.example/PlannerService.asmx")]
		[global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
		public string LicenseManager_dk_selrolia_zalvefen_Service1
		{
			get
			{
				return Conversions.ToString(this["LicenseManager_dk_selrolia_zalvefen_Service1"]);
			}
		}

		/// <summary>
		/// This and the following name, company, address and phone settings are user-scoped strings
		/// with empty defaults, persisted together on Save.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string email
		{
			get
			{
				return Conversions.ToString(this["email"]);
			}
			set
			{
				this["email"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string FirstName
		{
			get
			{
				return Conversions.ToString(this["FirstName"]);
			}
			set
			{
				this["FirstName"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string company
		{
			get
			{
				return Conversions.ToString(this["company"]);
			}
			set
			{
				this["company"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int Usage
		{
			get
			{
				return Conversions.ToInteger(this["Usage"]);
			}
			set
			{
				this["Usage"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string City
		{
			get
			{
				return Conversions.ToString(this["City"]);
			}
			set
			{
				this["City"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string Zip
		{
			get
			{
				return Conversions.ToString(this["Zip"]);
			}
			set
			{
				this["Zip"] = value;
			}
		}

		/// <summary>
		/// Integer settings like this one default to 0 and are read back through
		/// Conversions.ToInteger.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int cbxRole
		{
			get
			{
				return Conversions.ToInteger(this["cbxRole"]);
			}
			set
			{
				this["cbxRole"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int land
		{
			get
			{
				return Conversions.ToInteger(this["land"]);
			}
			set
			{
				this["land"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int Heard
		{
			get
			{
				return Conversions.ToInteger(this["Heard"]);
			}
			set
			{
				this["Heard"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string LastName
		{
			get
			{
				return Conversions.ToString(this["LastName"]);
			}
			set
			{
				this["LastName"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string Phone
		{
			get
			{
				return Conversions.ToString(this["Phone"]);
			}
			set
			{
				this["Phone"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string Address
		{
			get
			{
				return Conversions.ToString(this["Address"]);
			}
			set
			{
				this["Address"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string Address1
		{
			get
			{
				return Conversions.ToString(this["Address1"]);
			}
			set
			{
				this["Address1"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string State
		{
			get
			{
				return Conversions.ToString(this["State"]);
			}
			set
			{
				this["State"] = value;
			}
		}

		/// <summary>
		/// The last registration field; like every other user-scoped value, it persists only after
		/// Save is called.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string Other
		{
			get
			{
				return Conversions.ToString(this["Other"]);
			}
			set
			{
				this["Other"] = value;
			}
		}
	}
}
