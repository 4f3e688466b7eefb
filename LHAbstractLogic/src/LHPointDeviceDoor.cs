/*
 * Translates door-lock attribute names into point address strings of the form
 * object.instance.property, and translates such addresses back into names. The addresses are built
 * once in static readonly fields by joining an object-type value, an instance number and the
 * present-value property with dots. FetchPointByAttributeName and FetchAttributeNameByPoint are
 * matching if/else chains over the same thirteen names. Anything either chain does not recognize
 * passes to the equally named static method of LHPointDeviceBase. A name added to one chain needs
 * its entry in the other, or a round trip through both will not return it.
 */
using System;
using LorlaRia;

namespace LHAbstractLogic
{
	/// <summary>
	/// Maps door-lock attribute names to "object.instance.property" point addresses and back; each
	/// name must map both ways so a value read from a point returns under the name it was written
	/// with.
	/// </summary>
	public class LHPointDeviceDoor : LHPointDeviceBase
	{
		/// <summary>
		/// These instance-number strings are spliced into the middle part of the addresses below,
		/// so changing one moves its address.
		/// </summary>
		public static readonly string create_user_id = "9";
		public static readonly string delete_user_id = "7";
		public static readonly string all_user_id = "10";
		/// <summary>
		/// en_romete and remote_reg both hold "2", so the en_remote and remote_reg addresses differ
		/// only in their object part: Binary_Output versus LHPointBase.OBJECT_BINARY_INPUT.
		/// </summary>
		public static readonly string en_romete = "2";
		public static readonly string remote_reg = "2";
		public static readonly string trg_report = "6";
		public static readonly string reg_psw = "4";
		/// <summary>
		/// Built with Convert.ToString and concatenation, so the result is "13.15.85"; the other
		/// OBJECT_MULTI_STATE fields follow the same three-part pattern.
		/// </summary>
		public static readonly string OBJECT_MULTI_STATE_open_door_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_Multi_State_Input) + "." + 15 + "." + Convert.ToString (ApolloProperty.PROP_PRESENT_VALUE);
		/// <summary>
		/// spk_vol is the instance for the apk_vol address; spk_lang has no instance field of its
		/// own and borrows remote_reg instead.
		/// </summary>
		public static readonly string spk_vol = "1";
		/// <summary>
		/// These four strings serve as the attribute names and as the comparison keys in both
		/// lookups, unlike the other names, which are written as literals, so renaming one changes
		/// both directions at once.
		/// </summary>
		public static readonly string PswWrongTimes = "psw_wrong_times";
		public static readonly string CardWrongTimes = "card_wrong_times";
		public static readonly string FingerWrongTimes = "finger_wrong_times";
		public static readonly string OpenDoor = "open_door";
		/// <summary>
		/// The wrong-times instances are literal numbers rather than named fields: card is 2,
		/// password is 3 and finger is 4, all on the Multi_State_Input object.
		/// </summary>
		public static readonly string OBJECT_MULTI_STATE_psw_wrong_times_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_Multi_State_Input) + "." + 3 + "." + Convert.ToString (ApolloProperty.PROP_PRESENT_VALUE);
		public static readonly string OBJECT_MULTI_STATE_finger_wrong_times_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_Multi_State_Input) + "." + 4 + "." + Convert.ToString (ApolloProperty.PROP_PRESENT_VALUE);
		public static readonly string OBJECT_MULTI_STATE_card_wrong_times_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_Multi_State_Input) + "." + 2 + "." + Convert.ToString (ApolloProperty.PROP_PRESENT_VALUE);
		/// <summary>
		/// Static field initializers run in textual order, so this line relies on create_user_id
		/// being declared above it. Moved above it, the field would still be null and the
		/// concatenation would leave the instance part empty.
		/// </summary>
		public static readonly string OBJECT_MULTI_STATE_create_user_id_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_Multi_State_Input) + "." + create_user_id + "." + Convert.ToString (ApolloProperty.PROP_PRESENT_VALUE);
		public static readonly string OBJECT_MULTI_STATE_all_user_id_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_Multi_State_Input) + "." + all_user_id + "." + Convert.ToString (ApolloProperty.PROP_PRESENT_VALUE);
		public static readonly string OBJECT_MULTI_STATE_delete_user_id_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_Multi_State_Input) + "." + delete_user_id + "." + Convert.ToString (ApolloProperty.PROP_PRESENT_VALUE);
		public static readonly string OBJECT_MULTI_STATE_en_remote_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_Binary_Output) + "." + en_romete + "." + Convert.ToString (ApolloProperty.PROP_PRESENT_VALUE);
		public static readonly string OBJECT_MULTI_STATE_remote_reg_PROP_PRESENT_VALUE = Convert.ToString(LHPointBase.OBJECT_BINARY_INPUT) + "." + remote_reg + "." + Convert.ToString (ApolloProperty.PROP_PRESENT_VALUE);
		/// <summary>
		/// trg_report, reg_psw, spk_vol and spk_lang all use the MO_Cluster object, so only their
		/// instances tell them apart: 6, 4, 1 and 2.
		/// </summary>
		public static readonly string OBJECT_MULTI_STATE_trg_report_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + trg_report + "." + Convert.ToString (ApolloProperty.PROP_PRESENT_VALUE);
		public static readonly string OBJECT_MULTI_STATE_reg_psw_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + reg_psw + "." + Convert.ToString (ApolloProperty.PROP_PRESENT_VALUE);
		public static readonly string OBJECT_MULTI_STATE_apk_vol_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + spk_vol + "." + Convert.ToString (ApolloProperty.PROP_PRESENT_VALUE);
		/// <summary>
		/// Reuses remote_reg ("2") as the instance, giving "14.2.85" for spk_lang, distinct from
		/// remote_reg's "3.2.85" because the object part differs.
		/// </summary>
		public static readonly string OBJECT_MULTI_STATE_apk_lang_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + remote_reg + "." + Convert.ToString (ApolloProperty.PROP_PRESENT_VALUE);


		/// <summary>
		/// Every member is static, so an instance carries no state of its own.
		/// </summary>
		public LHPointDeviceDoor ()
		{
		}

		/// <summary>
		/// Name matching is exact and case-sensitive; any name not listed here goes to the base
		/// class lookup. A null attr throws before any branch is tried.
		/// </summary>
		public static String FetchPointByAttributeName(String attr){
			// string.Equals compares ordinally, so "Create_user_id" or a name with surrounding
			// spaces falls through to the base lookup.
			if (attr.Equals ("create_user_id")) {
				return LHPointDeviceDoor.OBJECT_MULTI_STATE_create_user_id_PROP_PRESENT_VALUE;
			} else if(attr.Equals("delete_user_id")){
				return LHPointDeviceDoor.OBJECT_MULTI_STATE_delete_user_id_PROP_PRESENT_VALUE;
			} else if (attr.Equals ("en_remote")) {
				return LHPointDeviceDoor.OBJECT_MULTI_STATE_en_remote_PROP_PRESENT_VALUE;
			} else if (attr.Equals ("all_user_id")) {
				return LHPointDeviceDoor.OBJECT_MULTI_STATE_all_user_id_PROP_PRESENT_VALUE;
			} else if (attr.Equals ("remote_reg")) {
				return LHPointDeviceDoor.OBJECT_MULTI_STATE_remote_reg_PROP_PRESENT_VALUE;
			} else if (attr.Equals ("trg_report")) {
				return LHPointDeviceDoor.OBJECT_MULTI_STATE_trg_report_PROP_PRESENT_VALUE;
			} else if (attr.Equals ("reg_psw")) {
				return LHPointDeviceDoor.OBJECT_MULTI_STATE_reg_psw_PROP_PRESENT_VALUE;
			} else if (attr.Equals ("spk_vol")) {
				// The attribute is spelled spk_vol but the field is apk_vol, and the same holds
				// for spk_lang and apk_lang; the reverse method must return the spk spelling.
				return LHPointDeviceDoor.OBJECT_MULTI_STATE_apk_vol_PROP_PRESENT_VALUE;
			} else if (attr.Equals ("spk_lang")) {
				return LHPointDeviceDoor.OBJECT_MULTI_STATE_apk_lang_PROP_PRESENT_VALUE;
			} else if (attr.Equals (LHPointDeviceDoor.PswWrongTimes)) {
				return LHPointDeviceDoor.OBJECT_MULTI_STATE_psw_wrong_times_PROP_PRESENT_VALUE;
			} else if (attr.Equals (LHPointDeviceDoor.CardWrongTimes)) {
				return LHPointDeviceDoor.OBJECT_MULTI_STATE_card_wrong_times_PROP_PRESENT_VALUE;
			} else if (attr.Equals (LHPointDeviceDoor.FingerWrongTimes)) {
				return LHPointDeviceDoor.OBJECT_MULTI_STATE_finger_wrong_times_PROP_PRESENT_VALUE;
			} else if (attr.Equals (LHPointDeviceDoor.OpenDoor)) {
				return LHPointDeviceDoor.OBJECT_MULTI_STATE_open_door_PROP_PRESENT_VALUE;
			} else {
				// Static methods are not virtual, so a caller going through LHPointDeviceBase
				// never reaches the door names; only calls through LHPointDeviceDoor see the door
				// entries and the base ones.
				return LHPointDeviceBase.FetchPointByAttributeName(attr);
			}
		}

		/// <summary>
		/// Reverse of FetchPointByAttributeName; the order of checks does not matter here because
		/// no two door points share an address.
		/// </summary>
		public static String FetchAttributeNameByPoint(String point){
			// A null point throws NullReferenceException at this first Equals. The checks run in a
			// different order than in the forward method; if two fields ever produced the same
			// string, the first matching check here would decide the name.
			if (point.Equals (LHPointDeviceDoor.OBJECT_MULTI_STATE_trg_report_PROP_PRESENT_VALUE)) {
				return "trg_report";
			} else if (point.Equals (LHPointDeviceDoor.OBJECT_MULTI_STATE_create_user_id_PROP_PRESENT_VALUE)) {
				return "create_user_id";
			} else if (point.Equals (LHPointDeviceDoor.OBJECT_MULTI_STATE_delete_user_id_PROP_PRESENT_VALUE)) {
				return "delete_user_id";
			} else if (point.Equals (LHPointDeviceDoor.OBJECT_MULTI_STATE_en_remote_PROP_PRESENT_VALUE)) {
				return "en_remote";
			} else if (point.Equals (LHPointDeviceDoor.OBJECT_MULTI_STATE_all_user_id_PROP_PRESENT_VALUE)) {
				return "all_user_id";
			} else if (point.Equals (LHPointDeviceDoor.OBJECT_MULTI_STATE_remote_reg_PROP_PRESENT_VALUE)) {
				return "remote_reg";
			} else if (point.Equals (LHPointDeviceDoor.OBJECT_MULTI_STATE_reg_psw_PROP_PRESENT_VALUE)) {
				return "reg_psw";
			} else if (point.Equals (LHPointDeviceDoor.OBJECT_MULTI_STATE_apk_vol_PROP_PRESENT_VALUE)) {
				return "spk_vol";
			} else if (point.Equals (LHPointDeviceDoor.OBJECT_MULTI_STATE_apk_lang_PROP_PRESENT_VALUE)) {
				return "spk_lang";
			} else if (point.Equals (LHPointDeviceDoor.OBJECT_MULTI_STATE_psw_wrong_times_PROP_PRESENT_VALUE)) {
				// Returning the shared constant yields exactly the string the forward method
				// compares against, which keeps the round trip intact.
				return LHPointDeviceDoor.PswWrongTimes;
			} else if (point.Equals (LHPointDeviceDoor.OBJECT_MULTI_STATE_card_wrong_times_PROP_PRESENT_VALUE)) {
				return LHPointDeviceDoor.CardWrongTimes;
			} else if (point.Equals (LHPointDeviceDoor.OBJECT_MULTI_STATE_finger_wrong_times_PROP_PRESENT_VALUE)) {
				return LHPointDeviceDoor.FingerWrongTimes;
			} else if (point.Equals (LHPointDeviceDoor.OBJECT_MULTI_STATE_open_door_PROP_PRESENT_VALUE)) {
				return LHPointDeviceDoor.OpenDoor;
			} else {
				// Points not owned by the door class are resolved by the base class, which also
				// covers shared attributes.
				return	LHPointDeviceBase.FetchAttributeNameByPoint (point);
			}
		}
	}
}
