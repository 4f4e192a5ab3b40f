/*
 * Serializable carrier for one expansion unit's group button settings together with a row version;
 * every value except the row version is fixed by the constructor.
 */
using System;

namespace Velrarix.CMS.BusinessModel
{
		[Serializable]
		public class iE801UserParams
		{
				private readonly iE801ExpansionUnit _iE801UnitNumber;
				private string _rowVersion;

				public iE801UserParams(iE801ExpansionUnit iE801UnitNumber, string rowVersion,
						bool group1ButtonLatchingEnabled, bool group2ButtonLatchingEnabled, 
						string group1ButtonLabel, string group2ButtonLabel)
				{
						_iE801UnitNumber = iE801UnitNumber;
						_Group1ButtonLatchingEnabled = group1ButtonLatchingEnabled;
						_Group2ButtonLatchingEnabled = group2ButtonLatchingEnabled;
						// Labels are stored exactly as given, with no null-to-empty conversion.
						_Group1ButtonLabel = group1ButtonLabel;
						_Group2ButtonLabel = group2ButtonLabel;
						_rowVersion = rowVersion;
				}

				public iE801ExpansionUnit iE801UnitNumber
				{
						get { return _iE801UnitNumber;}
				}

				/// <summary>
				/// The only settable member, so the row version can be replaced while the other
				/// values stay fixed.
				/// </summary>
				public string RowVersion
				{
						get { return _rowVersion; }
						set { _rowVersion = value; }
				}

				private readonly bool _Group1ButtonLatchingEnabled;

				public bool Group1ButtonLatchingEnabled
				{
						get { return _Group1ButtonLatchingEnabled; }
				}

				private readonly bool _Group2ButtonLatchingEnabled;

				public bool Group2ButtonLatchingEnabled
				{
						get { return _Group2ButtonLatchingEnabled; }
				}

				private readonly string _Group1ButtonLabel;

				public string Group1ButtonLabel
				{
						get { return _Group1ButtonLabel; }
				}

				private readonly string _Group2ButtonLabel;

				public string Group2ButtonLabel
				{
						get { return _Group2ButtonLabel; }
				}
		}
}
