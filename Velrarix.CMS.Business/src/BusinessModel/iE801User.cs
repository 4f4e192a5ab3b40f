/*
 * Wraps one expansion-unit user row, exposing its settings with typed values and writing changes
 * back to the row. Changing a group button latching flag or label also raises UserUpdate, with a
 * comms tag built from the unit number and the new value as text. The speaker, master-volume and
 * function-button setters only change the row. Static helpers build and recognise those comms
 * tags.
 */
using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
		public class iE801User : IUserUpdater
		{
				#region Private properties
				private Business.DataAccess.UserDataSet.iE801UserRow _dataRow;
				#endregion

				#region Properties
				private Business.DataAccess.UserDataSet.iE801UserRow DataRow
				{
						get { return _dataRow; }
				}
				#endregion

				#region Constructors
				internal iE801User(Velrarix.CMS.Business.DataAccess.UserDataSet.iE801UserRow dataRow)
				{
						_dataRow = dataRow;
				}
				#endregion

				#region IUser implementation
				public int UserID
				{
						get	{ return DataRow.UserID; }
				}
				#endregion

				#region public properties
				public iE801ExpansionUnit iE801UnitNumber
				{
						// Cast from the stored integer; the row value is not checked against the
						// enum.
						get	{ return (iE801ExpansionUnit)DataRow.iE801UnitNumber; }
				}

				public string RowVersion
				{
						get
						{
								// An unset row version is reported as an empty string rather than
								// null.
								if (DataRow.IsrvNull())
								{
										return string.Empty;
								}
								return BaseObject.ConvertRowVersionToString(DataRow.rv);
						}
				}

				public bool Group1ButtonLatchingEnabled
				{
						get	{ return DataRow.Group1ButtonLatchingEnabled; }
						set
						{
								// Assigning the current value changes nothing and raises no event.
								if (this.Group1ButtonLatchingEnabled != value)
								{
										DataRow.Group1ButtonLatchingEnabled = value;
										// The value is sent as text through the OnOffBool
										// conversion, tagged for this unit's first group-talk
										// button.
										OnUserUpdate(GetCommsTagForGroup1ButtonLatching(iE801UnitNumber), (string)(OnOffBool)value);
								}
						}
				}

				public bool Group2ButtonLatchingEnabled
				{
						get	{ return DataRow.Group2ButtonLatchingEnabled; }
						set
						{
								if (this.Group2ButtonLatchingEnabled != value)
								{
										DataRow.Group2ButtonLatchingEnabled = value;
										OnUserUpdate(GetCommsTagForGroup2ButtonLatching(iE801UnitNumber), (string)(OnOffBool)value);
								}
						}
				}

				public string Group1ButtonLabel
				{
						get
						{
								// A null column reads as an empty string, so callers of the getter
								// never see null.
								if (!DataRow.IsGroup1ButtonLabelNull())
								{
										return DataRow.Group1ButtonLabel;
								}
								return string.Empty;
						}
						set
						{
								if (this.Group1ButtonLabel != value)
								{
										// Null or empty clears the column to null instead of
										// storing empty text, while the event still carries the
										// value exactly as passed.
										if (value.IsNullOrEmpty())
										{
												DataRow.SetGroup1ButtonLabelNull();
										}
										else
										{
												DataRow.Group1ButtonLabel = value;
										}
										OnUserUpdate(GetCommsTagForGroup1ButtonLabel(iE801UnitNumber), value);
								}
						}
				}

				public string Group2ButtonLabel
				{
						get
						{
								if (!DataRow.IsGroup2ButtonLabelNull())
								{
										return DataRow.Group2ButtonLabel;
								}
								return string.Empty;
						}
						set
						{
								if (this.Group2ButtonLabel != value)
								{
										if (value.IsNullOrEmpty())
										{
												DataRow.SetGroup2ButtonLabelNull();
										}
										else
										{
												DataRow.Group2ButtonLabel = value;
										}
										OnUserUpdate(GetCommsTagForGroup2ButtonLabel(iE801UnitNumber), value);
								}
						}
				}

				public SpeakerConfiguration SpeakerConfiguration
				{
						get
						{
								return (SpeakerConfiguration) DataRow.SpeakerConfiguration;
						}
						set
						{
								// Only the row changes; no UserUpdate is raised for this setting.
								if (SpeakerConfiguration != value)
								{
										DataRow.SpeakerConfiguration = (int) value;
								}
						}
				}

				public bool MasterVolumeAffectsSpeakerChannels
				{
						get
						{
								return DataRow.MasterVolumeAffectsSpeakerChannels;
						}
						set
						{
								if (MasterVolumeAffectsSpeakerChannels != value)
								{
										DataRow.MasterVolumeAffectsSpeakerChannels = value;
								}
						}
				}

				public F1ButtonMode F1ButtonMode
				{
						get
						{
								return (F1ButtonMode)DataRow.F1ButtonMode;
						}
						set
						{
								if (F1ButtonMode != value)
								{
										DataRow.F1ButtonMode = (int)value;
								}
						}
				}

				public F2ButtonMode F2ButtonMode
				{
						get
						{
								return (F2ButtonMode)DataRow.F2ButtonMode;
						}
						set
						{
								if (F2ButtonMode != value)
								{
										DataRow.F2ButtonMode = (int)value;
								}
						}
				}
				#endregion

				internal static string GetCommsTagForGroup1ButtonLatching(iE801ExpansionUnit iE801UnitNumber)
				{
						// The first unit's buttons map to group talk 1 and 2, and every other
						// unit's to 3 and 4. For example, group 2 latching on the second unit
						// gives UI_GROUP_TALK_4_LATCHING.
						int groupTalkNumber = (iE801UnitNumber == iE801ExpansionUnit.FirstUnit) ? 1 : 3;
						return string.Format("UI_GROUP_TALK_{0}_LATCHING", groupTalkNumber);
				}

				internal static string GetCommsTagForGroup2ButtonLatching(iE801ExpansionUnit iE801UnitNumber)			
				{
						int groupTalkNumber = (iE801UnitNumber == iE801ExpansionUnit.FirstUnit) ? 2 : 4;
						return string.Format("UI_GROUP_TALK_{0}_LATCHING", groupTalkNumber);			}

				internal static string GetCommsTagForGroup1ButtonLabel(iE801ExpansionUnit iE801UnitNumber)
				{
						int groupTalkNumber = (iE801UnitNumber == iE801ExpansionUnit.FirstUnit) ? 1 : 3;
						return string.Format("UI_GROUP_TALK_{0}_LABEL", groupTalkNumber);
				}

				internal static string GetCommsTagForGroup2ButtonLabel(iE801ExpansionUnit iE801UnitNumber)
				{
						int groupTalkNumber = (iE801UnitNumber == iE801ExpansionUnit.FirstUnit) ? 2 : 4;
						return string.Format("UI_GROUP_TALK_{0}_LABEL", groupTalkNumber);
				}

				internal static string GetCommsTagForSpeakerConfiguration(iE801ExpansionUnit iE801UnitNumber)
				{
						// Unlike the group-talk tags, these embed the unit enum's integer value
						// directly.
						return string.Format("UI_IE801_{0}_SPEAKER", (int)iE801UnitNumber);
				}

				internal static string GetCommsTagForMasterVolumeAffectsSpeakerChannel(iE801ExpansionUnit iE801UnitNumber)
				{
						return string.Format("UI_IE801_{0}_MST_VOLUME", (int)iE801UnitNumber);
				}

				internal static string GetCommsTagForF1ButtonMode(iE801ExpansionUnit iE801UnitNumber)
				{
						return string.Format("UI_IE801_{0}_FUNC_1_MODE", (int)iE801UnitNumber);
				}

				internal static string GetCommsTagForF2ButtonMode(iE801ExpansionUnit iE801UnitNumber)
				{
						return string.Format("UI_IE801_{0}_FUNC_2_MODE", (int)iE801UnitNumber);
				}

				/// <summary>
				/// True when the tag is a latching tag of either button on the first or second
				/// unit; it is built with the same helpers, so the text always matches what the
				/// setters send.
				/// </summary>
				internal static bool IsCommsTagForGroupButtonLatching(string tag)
				{
						return tag == GetCommsTagForGroup1ButtonLatching(iE801ExpansionUnit.FirstUnit) || 
									 tag == GetCommsTagForGroup1ButtonLatching(iE801ExpansionUnit.SecondUnit) ||
									 tag == GetCommsTagForGroup2ButtonLatching(iE801ExpansionUnit.FirstUnit) || 
									 tag == GetCommsTagForGroup2ButtonLatching(iE801ExpansionUnit.SecondUnit);
				}
				
				internal static bool IsCommsTagForGroupButtonLabel(string tag)
				{
						return tag == GetCommsTagForGroup1ButtonLabel(iE801ExpansionUnit.FirstUnit) || 
									 tag == GetCommsTagForGroup1ButtonLabel(iE801ExpansionUnit.SecondUnit) ||
									 tag == GetCommsTagForGroup2ButtonLabel(iE801ExpansionUnit.FirstUnit) || 
									 tag == GetCommsTagForGroup2ButtonLabel(iE801ExpansionUnit.SecondUnit);
				}
				
				/// <summary>
				/// Fills the group talk number into the localised DefaultSoftGroupTalkLabel
				/// resource format.
				/// </summary>
				public static string GetDefaultGroupTalkLabel(int groupTalkNumber)
				{
						return string.Format(Velrarix.CMS.Business.Properties.Resources.DefaultSoftGroupTalkLabel, groupTalkNumber);
				}

				#region Events
				public event EventHandler<UserUpdateEventArgs> UserUpdate;

				/// <summary>
				/// With no subscribers nothing is built or raised; the args carry this user's
				/// UserID with the tag and value.
				/// </summary>
				private void OnUserUpdate(string tag, string value)
				{
						if (UserUpdate != null)
						{
								UserUpdateEventArgs args= new UserUpdateEventArgs(UserID, tag, value);
								UserUpdate(this, args);
						}
				}
				#endregion
		}
}
