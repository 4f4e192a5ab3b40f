/*
 * Wraps one DeviceCASPolicyAllocation data-set row, exposing read-only views of its columns and
 * turning the custom CAS type plus the variant number into the string value sent to the device.
 * ValidateVariantNumber is a static range check that callers apply to a variant before it is
 * stored.
 */
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel;

public class DeviceCASPolicyAllocation : BaseObject
{
	/// <summary>
	/// Valid variants run from k_MinVariantNumber to k_MaxVariantNumber inclusive, so 1, 2 and 3
	/// pass and 0 or 4 throw.
	/// </summary>
	public static int k_MinVariantNumber = 1;

	public static int k_MaxVariantNumber = 3;

	private static string kCAS_D4_PLAR_CUSTOM_x = "CAS_D4_PLAR_CUSTOM_";

	private static string kCAS_RINGDOWN_CUSTOM_x = "CAS_RINGDOWN_CUSTOM_";

	private DeviceDataSet.DeviceCASPolicyAllocationRow _deviceCASPolicyAllocationRow;

	public int DeviceID => _deviceCASPolicyAllocationRow.DeviceID;

	public int CustomCASSignallingID => _deviceCASPolicyAllocationRow.CustomCASSignallingID;

	/// <summary>
	/// The stored integer is cast without checking that it is a defined CAS_Type; GetCommsValue
	/// rejects anything other than the two custom types.
	/// </summary>
	public CAS_Type CustomCASType => (CAS_Type)_deviceCASPolicyAllocationRow.CustomCASType;

	public int VariantNumber => _deviceCASPolicyAllocationRow.VariantNumber;

	public string RowVersion => ConvertRowVersionToString(_deviceCASPolicyAllocationRow.rv);

	internal DeviceCASPolicyAllocation(DeviceDataSet.DeviceCASPolicyAllocationRow row)
	{
		_deviceCASPolicyAllocationRow = row;
	}

	/// <summary>
	/// Builds the comms value from type and variant, e.g. D4_PLAR_Custom with variant 2 gives
	/// "CAS_D4_PLAR_CUSTOM_2"; any other CAS type throws.
	/// </summary>
	public string GetCommsValue()
	{
		return CustomCASType switch
		{
			CAS_Type.D4_PLAR_Custom => $"{kCAS_D4_PLAR_CUSTOM_x}{VariantNumber}", 
			CAS_Type.Ringdown_Custom => $"{kCAS_RINGDOWN_CUSTOM_x}{VariantNumber}", 
			_ => throw new BadLogicException("Unexpected Custom CAS type."), 
		};
	}

	public static void ValidateVariantNumber(int variantNumber)
	{
		if (variantNumber < k_MinVariantNumber || variantNumber > k_MaxVariantNumber)
		{
			throw new BadLogicException("VariantNumber is out of range");
		}
	}
}
