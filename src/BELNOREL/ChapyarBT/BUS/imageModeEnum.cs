/*
 * Image colour modes, RGB at 1 and CMYK at 2, with init at 0 and unKnown at 999.
 */
namespace BELNOREL.ChapyarBT.BUS
{
  public enum imageModeEnum
  {
      init = 0
      , RGB = 1
      ,CMYK = 2
      ,unKnown = 999
  }
}
