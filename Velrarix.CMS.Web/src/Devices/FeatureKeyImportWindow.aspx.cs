using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using System.IO;
using System.Data.SqlClient;

using Telerik.Web.UI;

using Velrarix.CMS.Audit;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Devices;
using Velrarix.CMS.Common;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Devices;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Web.Sql;
using Newtonsoft.Json;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using Device = Velrarix.CMS.BusinessProcess.Device;

namespace Velrarix.CMS.Web.Devices
{
    public partial class FeatureKeyImportWindow : CMSWindowPage
    {
		#region Member Variables

		/// <summary>
		/// Zero-based column positions in each comma-separated line: the address is the third field
		/// and the key the fourth, so a line needs at least four fields.
		/// </summary>
		private const int MACADDR = 2;
		private const int FEATUREKEY = 3;

		private const string MACAddresses_SessionKey = "MACAddresses";
		private const string FeatureKeys_SessionKey = "FeatureKeys";
		#endregion

		/// <summary>
		/// Lives in session between the import postback and the action postback, keyed by the
		/// reformatted address; null until a file has been read once.
		/// </summary>
		private Dictionary<string, string> FeatureKeysArray
		{
			get { return (Dictionary<string, string>)Session[FeatureKeys_SessionKey]; }
			set { Session[FeatureKeys_SessionKey] = value; }
		}

		/// <summary>
		/// Keeps file order, which the update loop follows; same session lifetime as the key
		/// dictionary.
		/// </summary>
		private List<string> MACAddressArray
		{
			get { return (List<string>)Session[MACAddresses_SessionKey]; }
			set { Session[MACAddresses_SessionKey] = value; }
		}

        protected override CustomValidator ExceptionThrownValidator
        {
            get { return Master.ExceptionThrownValidator; }
        }
        #region User Controls

        protected Localize Localize1;
        protected Label lblValidMACAddrCount;
        protected CMSTextBox txtValidMACAddrCount;
        protected Label lblDevicesToUpdateCount;
        protected CMSTextBox txtDevicesToUpdateCount;
        protected Label lblUnknownMACAddrCount;
        protected CMSTextBox txtUnknownMACAddrCount;

        #region Master
        public CMSWindowUploadMaster Master
        {
            get { return (CMSWindowUploadMaster)base.Master; }
        }
        #endregion
        #endregion


		#region Access Controls

		private AccessControlList GetParentContentAccessList()
		{
			AccessControlList list = new AccessControlList(new RoleAccessLevel("System Administrator", eWritePermission.FullAccess));

			return list;
		}

		#endregion


		#region Load, Init, Etc
		
		#endregion

		#region Button Clicks
		
		#endregion

		#region Events
		protected override void OnInit(EventArgs e)
        {
            // Handlers are wired in OnInit so they exist before the master raises its postback
            // events.
            Master.Master.GetParentContentAccessListMethod = new GetAccessControlListDelegate(GetParentContentAccessList);

            Master.Master.ProcessAction += new EventHandler(ProcessAction);
            Master.Master.SuccessOKClick += new EventHandler(SuccessOKClick);
            Master.Master.ProcessImport += new EventHandler(ProcessImport);

            base.OnInit(e);
        }

		/// <summary>
		/// Method is invoked when processing the import action.
		/// </summary>
		/// <param name="e"></param>
		protected void ProcessImport(object sender, EventArgs e)
        {
			if (ReadFeatureKeyFile())
			{
				int updateDevices = GetDeviceToUpdateCount();
				int matchCount = GetMatchingMACCount();

				//The unknown MAC are the MACs we've read from the Feature Key Report File
				//recommended that you read through the code in order to understand properly

				int unknownMACS = (MACAddressArray.Count) - matchCount;

                Master.Filename = Master.UploadedFileName;
				txtDevicesToUpdateCount.Text = updateDevices.ToString();
				txtValidMACAddrCount.Text = matchCount.ToString();
				txtUnknownMACAddrCount.Text = unknownMACS.ToString();

				// OK stays disabled when every matched device already holds its key, since
				// applying would change nothing.
				Master.Master.InputViewOKButtonEnabled = (updateDevices > 0);//Enable this if we have to update device
				//if not, it won't make sense because we want to tell the user which have been updated,
				//we since we haven't we will disable this

                Master.Master.ShowInputView();
            }
			else
			{
				Master.Filename = string.Empty;
			}
        }

        /// <summary>
        /// Method is invoked when process the action button
        /// </summary>
        /// <param name="e"></param>
        protected void ProcessAction(object sender, EventArgs e)
        {

            if (Page.IsValid)
            {
				if (UpdateDeviceFeatureKeys())
				{
					Master.Master.ShowSuccessView();
				}
            }
            else
            {
                Master.Master.ShowErrorView();
            }
        }

        protected void SuccessOKClick(object sender, EventArgs e)
        {
            Master.Master.RegisterCloseWindowStartupScript("CMSWindowClosed", "gridDAR");
        }

		#endregion

		#region Methods

		private bool ReadFeatureKeyFile()
		{
			bool success = false;
            // Accepts a zipped or plain upload: a null from decompression means the bytes are used
            // as they are.
            using (MemoryStream s = new MemoryStream(CompressionHelper.ZipDecompress(Master.UploadedFileBytes) ?? Master.UploadedFileBytes))
            {
				StreamReader sr = null;
				sr = new StreamReader(s);

                try
                {
                    Dictionary<String, String> FeatureKeysArrayTemp = new Dictionary<String, String>();
                    List<string> MACAddressArrayTemp = new List<string>();

				    string line = string.Empty;

                    line = sr.ReadLine();

					while (line != null)
					{
                        // All double quotes are stripped before splitting, so quoted fields are
                        // read bare, but a comma inside a quoted field still splits it.
                        line = line.Replace(@"""", string.Empty);
						string[] FK = line.Split(',');//read the first row and spilt them
						//split the value onto the FK array

						//remove empty space from beginning and end
						string macAddress = MacAddress.Reformat(FK[MACADDR].Trim());
						MACAddressArrayTemp.Add(macAddress);//send the Mac address to the arrays
						// A repeated address throws ArgumentException from Dictionary.Add, which
						// is reported as a bad file.
						FeatureKeysArrayTemp.Add(macAddress, FK[FEATUREKEY].Trim());
						line = sr.ReadLine();//keep reading the second row until the end
					}

					// Session state is replaced only after the whole file parses, so a failed read
					// leaves any earlier import in place.
					FeatureKeysArray = FeatureKeysArrayTemp;
					MACAddressArray = MACAddressArrayTemp;

					success = true;
				}
				catch (IndexOutOfRangeException)
				{
					DisplayCustomError(Resources.Error.BadFeatureKeyFile);
				}
				catch (ArgumentException)
				{
					DisplayCustomError(Resources.Error.BadFeatureKeyFile);
				}
				finally
				{
                    sr.Close();
                }
			}

			return success;
		}


		private bool UpdateDeviceFeatureKeys()
		{
			bool success = false;
			string macAddress = string.Empty;//will store the Device MAC


			try
			{
				// Null when no file was read in this session; success stays false and a failure
				// audit entry is written.
				if (FeatureKeysArray != null)
				{
					for (int i = 0; i < MACAddressArray.Count; i++)
					{
						// Each device gets its own settings scope, disposed before the next
						// address.
						using (RequestSettings settings = new RequestSettings())
						{
                            Device device = settings.GetDeviceDomain();
							string featureKey = FeatureKeysArray[MACAddressArray[i]];
							macAddress = MACAddressArray[i];

							// Only updates reporting true are audited, so unchanged or unknown
							// addresses leave no success entry.
							if (device.UpdateFeatureKey(macAddress, featureKey))
							{
								AuditLogHelper.AuditDeviceUpdateFeatureKeys(true, MacAddress.Clean(macAddress),
									WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
							}
						}
					}

					success = true;
				}
			}
			catch (ConcurrencyException ex)
			{
				DisplayCustomError(ex.Message);
			}
			catch (VelrarixException ex)
			{
				DisplayCustomError(ex.Message);
			}

			// On failure the address is the last one attempted, or empty if none was, and is
			// logged without cleaning.
			if (success == false)
			{
				AuditLogHelper.AuditDeviceUpdateFeatureKeys(false, macAddress,
						WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
			}

			return success;
		}

		/// <summary>
		/// Gets the number of devices to be updated.
		/// </summary>
		/// <returns></returns>
		private int GetDeviceToUpdateCount()
		{
			int count = 0;

			string sql = @"SELECT count(*) AS [Count] FROM [Device] WHERE {0} ([ToBeDeleted] = 0)";
			string conditions = string.Empty;

			// Address parameters fill the first half of the array and key parameters the second
			// half; for 3 addresses, indices 0–2 and 3–5.
			SqlParameter[] Params = new SqlParameter[MACAddressArray.Count * 2];
			//will loop into the MacAddressArray creating multiple lines with MacAddress 
            //to insert for example:
            //              macAddress0 AND FeatureKey <> featureKey0 OR 
            //              macAddress1 AND FeatureKey <> featureKey1
			for (int i = 0; i < MACAddressArray.Count; i++)
			{
                string formattedMac = MACAddressArray[i];

                // Counts a device only when the stored key differs from the file's key, so it
                // counts devices that would actually change.
                conditions += string.Format("(MACAddress = @macAddress{0} AND FeatureKey <> @featureKey{0})", i);

                if (i < MACAddressArray.Count - 1)
                {
                    conditions += " OR ";
                }

                // The stored column is compared with the cleaned address, while the dictionary key
                // is the reformatted one.
                Params[i] = new SqlParameter(string.Format("macAddress{0}", i), MacAddress.Clean(formattedMac));
                Params[MACAddressArray.Count + i] = new SqlParameter(string.Format("featureKey{0}", i), FeatureKeysArray[MACAddressArray[i]]);
            }

			// With no addresses the filter drops away and the query counts every live device.
			if (conditions.Length > 0)
			{
				// Brackets keep the OR chain from binding to the ToBeDeleted test; e.g. (A OR B)
				// AND (ToBeDeleted = 0).
				conditions = conditions.Insert(0, "(");
				conditions += ")";
				conditions += " AND ";
			}

			DataTable dt = SqlHelper.ExecuteQueryCommand(string.Format(sql, conditions), Params);

			if (dt.Rows.Count == 1)
			{
				count = Convert.ToInt32(dt.Rows[0]["Count"]);
			}

			return count;
		}


		//this will get how many Matching Mac address is found from the MAC address array from the csv file
		private int GetMatchingMACCount()
		{
			int count = 0;

			string sql = @"SELECT count(*) AS [Count] FROM [Device] WHERE {0} ([ToBeDeleted] = 0)";
			string conditions = string.Empty;

			// One parameter per address, so the parameter count grows with file size.
			SqlParameter[] Params = new SqlParameter[MACAddressArray.Count];
            //will loop into the MacAddressArray creating multiple lines with MacAddress 
            //to insert for example:
            //              MacAddress=macAddress0 OR MacAddress=macAddress1 OR 
            //                          MacAddress=macAddress2 OR MacAddress=macAddress3 etc..
			for (int i = 0; i < MACAddressArray.Count; i++)
			{
                string formattedMacAddress = MACAddressArray[i];

				conditions += string.Format("MACAddress = @macAddress{0}", i);
				
				if (i < MACAddressArray.Count - 1)
				{
					conditions += " OR ";
				}

				Params[i] = new SqlParameter(string.Format("macAddress{0}", i), MacAddress.Clean(formattedMacAddress));
			}

			// As in the update count, an empty file leaves only the ToBeDeleted filter, counting
			// all live devices.
			if (conditions.Length > 0)
			{
				conditions = conditions.Insert(0, "(");
				conditions += ")";
				conditions += " AND ";
			}

			DataTable dt = SqlHelper.ExecuteQueryCommand(string.Format(sql, conditions), Params);

			if (dt.Rows.Count == 1)
			{
				count = Convert.ToInt32(dt.Rows[0]["Count"]);
			}

			return count;
		}

		#endregion
	}
}
