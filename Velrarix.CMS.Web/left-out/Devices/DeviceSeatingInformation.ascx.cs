/*
 * Code-behind for a user control that fills a read-only "seating information" field set for a
 * device: the seated user, the host device and the node or device hosting it. Page_Load decides
 * whether the field set starts expanded and, unless it is a form component that needs no reload,
 * calls LoadDeviceInformation. That method looks up devices from the page's room, node and
 * location keys and filters them. On a form-component postback it fills the controls from the
 * first device, if there is one. On other requests it refills them from the stored ORIGINAL_DEVICE
 * collection.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Velrarix.CMS.Common;
using Velrarix.CMS.Business.BaseClasses;
using Velrarix.CMS.Business;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Utils;
using Velrarix.CMS.Web;
using Velrarix.CMS.Business.ValueTypes;
using Velrarix.CMS.Common.BaseClasses;
using Velrarix.CMS.Common.ValueTypes;

namespace Velrarix.CMS.Web.Devices
{
    public partial class DeviceSeatingInformation : ControlPageBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
			// The value returned for the Device record type and the "SeatingInfo" section decides
			// whether the field set opens expanded.
			fsSeatingInfo.ExpandFieldSetOnLoad = this.RefreshSectionContents(CMSRecordType.Device, EntityListActionTargetCategoryOriginType.CMSFieldSet, "SeatingInfo");

			// Contents load when the field set is not a form component, or when it is one and has
			// been asked to reload.
			if (!fsSeatingInfo.IsFormComponent || this.fsSeatingInfo.ReloadFormComponentContents)
			{
				LoadDeviceInformation();
			}			
        }

		public void LoadDeviceInformation()
		{
			DeviceCollection _devices = DeviceFactory.GetMultipleFromPartialKeys(this.RoomId, this.NodeId, null, this.LocationId);
			// ORIGINAL_DEVICE is null after it has been reset, and the else branch below tests for
			// that case.
			DeviceCollection _originalDevice = (DeviceCollection)this.ObtainFieldValue("ORIGINAL_DEVICE", typeof(DeviceCollection));
			DeviceView _deviceView = this.Field<DeviceView>("DEVICE_VIEW");
			// Starting from an empty collection means a null lookup still gives Count 0, so the
			// guard below needs no separate null check.
			DeviceCollection _device = new DeviceCollection();

			if (_devices != null)
				_device = _devices.GetElementsFromStatePropertyFilter();

			if (this.IsFormComponentPostBack)
			{
				// Every read of _device[0] below depends on this check: if there are errors or no
				// device, the controls keep their current state.
				if (!this.AreThereAnyErrors() && _device.Count > 0)
				{
					switch (this.EntityListActionName)
					{
						case EntityListActionName.ShowSeatingInformation:

							// This setting chooses whether the "seated" message is displayed or
							// logged; any other value does neither.
							Enum_RespondToNoRecordsMatching _respondToNoRecordsMatching = this.Field<Enum_RespondToNoRecordsMatching>("RESPOND_TO_NO_RECORDS_MATCHING");

							this.CheckStatus(_device, true, false);
							this.SetFormComponentValue<string>(txtHostingDevice, _device[0].DeviceName);
							this.SetFormComponentValue<string>(txtSeatedUser, _device[0].UserName);

							// Only Device-type records show the host-device label; for other types
							// all three host-device controls are hidden.
							if (_device[0].DeviceType == DeviceType.Device)
							{
								this.ObtainField(lblHostDevice).Visible = true;
								// Note: next statement checks to see if there is an AMP parent.  If so, then it's another device
								//  if it doesn't have a parent amp, then it's probably a room, but there could be some other classes
								//  such as program or sensor that pass through this test, so we might need better coding here
								if (_device[0].AmpId > 0)
								{
									this.ObtainField(txtHostDevice).Visible = true;
									this.ObtainField(urlHostDevice).Visible = true;
									Device _hostDevice = DeviceFactory.GetDeviceByPrimaryKey(_device[0].AmpId);
									this.SetFormComponentValue<string>(txtHostDevice, _hostDevice.DeviceName);
									((CMSLink)this.ObtainField(urlHostDevice)).PrimaryKey = _hostDevice.PrimaryKey;
								}
								this.ObtainField(urlHostDevice).Visible = false;
								this.ObtainField(urlHostDevice).Visible = true;
							}
							else
							{
								txtHostDevice.Visible = false;
								urlHostDevice.Visible = false;
								lblHostDevice.Visible = false;
							}

							((CMSLink)urlUser).PrimaryKey = _device[0].UserId;
							// The user link shows only for a positive UserId, so a UserId of 0
							// leaves it hidden.
							urlUser.Visible = _device[0].UserId > 0;

							// The hosting row starts hidden and is shown again below only when a
							// hosting node or device is found.
							trHostingDevice.Visible = false;

							Node _hostingNode = NodeFactory.GetNodeByPrimaryKey(_device[0].HostedAtNodeId);
							Device _hostingDevice = DeviceFactory.GetDeviceByPrimaryKey(_device[0].HostedAtDeviceId);
							// When both a hosting node and a hosting device exist, the node branch
							// wins because the device case is an else-if.
							if (_hostingNode != null || _hostingDevice != null)
							{
								string _message = this.BuildMessage("$SEATED_IN_DEVICE", new object[] { _device[0].DeviceName });
								switch (_respondToNoRecordsMatching)
								{
									case Enum_RespondToNoRecordsMatching.DisplayMessage:
										this.DisplayCustomMessage(_message);
										break;
									case Enum_RespondToNoRecordsMatching.LogMessage:
										this.WriteToLog(_message);
										break;
								}
								if (_hostingNode != null)
								{
									string _hostingText = System.Convert.ToString(base.GetLocalResourceObject("HostingText"), System.Globalization.CultureInfo.CurrentCulture);
									// Vertical styles show the resource text alone. Other styles
									// append the seated-user label in lower case inside
									// parentheses, so a label of "User" adds " (user)".
									if ((_deviceView.OutputStyle == OutputStyle.VerticalLeftAligned) || (_deviceView.OutputStyle == OutputStyle.VerticalRightAligned))
										this.SetFormComponentValue<string>(lblHostingDevice, _hostingText);
									else
										this.SetFormComponentValue<string>(lblHostingDevice, _hostingText + " (" + lblSeatedUser.Text.ToLower() + ")");
									trHostingDevice.Visible = true;
									this.SetFormComponentValue<string>(txtHostingDevice, _hostingNode.NodeName);
									((CMSLink)this.ObtainField(urlHostingDevice)).PrimaryKey = _device[0].HostedAtDeviceId;
									this.ObtainField(urlHostingDevice).Visible = false;
									this.ObtainField(urlHostingDevice).Visible = true;
								}
								else if (_hostingDevice != null)
								{
									string _hostedInText = System.Convert.ToString(base.GetLocalResourceObject("HostedInText"), System.Globalization.CultureInfo.CurrentCulture);
									// In non-vertical styles the lower-cased seated-user label and
									// " in" are appended directly to the resource text.
									if ((_deviceView.OutputStyle == OutputStyle.VerticalLeftAligned) || (_deviceView.OutputStyle == OutputStyle.VerticalRightAligned))
										this.SetFormComponentValue<string>(lblHostDevice, _hostedInText);
									else
										this.SetFormComponentValue<string>(lblHostDevice, _hostedInText + lblSeatedUser.Text.ToLower() + " in");
									trHostingDevice.Visible = true;
									this.ObtainField(trHostingDevice).Visible = false;
									this.ObtainField(trHostingDevice).Visible = true;
									this.SetFormComponentValue<string>(txtHostingDevice, _hostingDevice.DeviceName);
									((CMSLink)this.ObtainField(urlHostingDevice)).PrimaryKey = _device[0].HostedAtDeviceId;
									this.ObtainField(urlHostingDevice).Visible = false;
									this.ObtainField(urlHostingDevice).Visible = true;
								}
							}

							// Vertical layouts hide the hosting row and host link whatever the
							// steps above set.
							if ((_deviceView.OutputStyle == OutputStyle.VerticalLeftAligned) || (_deviceView.OutputStyle == OutputStyle.VerticalRightAligned))
							{
								trHostingDevice.Visible = false;
								urlHostDevice.Visible = false;
							}

							break;
					}
				}
			}
			else
			{
				if (_originalDevice == null) // if OriginalDevice was reset during OutputValidationErrors (i.e. by ResetWorkingValues)
				{
				}
				else // this is an internal control postback
				{
					// This path does not query hosts again: both host text boxes take the original
					// device's own name.
					this.CheckStatus(_devices, false, false);
					this.SetFormComponentValue<string>(txtHostDevice, _originalDevice[0].DeviceName);
					this.SetFormComponentValue<string>(txtHostingDevice, _originalDevice[0].DeviceName);
					this.SetFormComponentValue<string>(txtSeatedUser, _originalDevice[0].UserName);

					if (_originalDevice[0].DeviceType == DeviceType.Device)
					{
						this.ObtainField(lblHostDevice).Visible = true;
						// The host text box and link show only when the original device has a
						// parent AmpId above 0.
						if (_originalDevice[0].AmpId > 0)
						{
							this.ObtainField(txtHostDevice).Visible = true;
							this.ObtainField(urlHostDevice).Visible = true;
						}
						else
						{
							this.ObtainField(txtHostDevice).Visible = false;
							this.ObtainField(urlHostDevice).Visible = false;
						}
					}
					else
					{
						txtHostDevice.Visible = false;
						urlHostDevice.Visible = false;
						lblHostDevice.Visible = false;
					}

					((CMSLink)urlUser).PrimaryKey = _originalDevice[0].UserId;
					urlUser.Visible = _originalDevice[0].UserId > 0;

					// On this path the hosting row is always hidden.
					trHostingDevice.Visible = false;
				}
			}
		}
    }
}
