/*
 * Bank account fields numbered 0 to 23. They cover the branch, the sarfasl codes, online-banking
 * settings, IsOpening and HasPos. Values follow declaration order, so reordering the members
 * changes every later number.
 */
using DapperExtensions;

namespace BELNOREL.ChapyarBT.BUS {
	public enum bankAccountEnum {
		id,
		bankID,
		bankBranch,
		bankAccountNo,
		accountType,
		tel,
		fax,
		description,
		userID,
		bankGroupSarfaslCode,
		bankSarfaslCode,
		asnadDaryaftaniGroupSarfaslCode,
		asnadDaryaftaniSarfaslCode,
		asnadPardakhtaniGroupSarfaslCode,
		asnadPardakhtaniSarfaslCode,
		entryDate,
		isDelete,
		isOnline,
		onlineTerminalID,
		onlineUserName,
		onlinePassword,
		onlineURL,
		IsOpening,
		HasPos
	}
}
