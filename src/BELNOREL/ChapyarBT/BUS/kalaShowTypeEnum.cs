/*
 * Kala display scopes 1 to 3 plus Initiator at -1; the default value 0 has no name.
 */
namespace BELNOREL.ChapyarBT.BUS
{
public enum kalaShowTypeEnum
{
	Initiator = -1
  , Raste_group = 1
  , raste= 2
  , all= 3
}
}
