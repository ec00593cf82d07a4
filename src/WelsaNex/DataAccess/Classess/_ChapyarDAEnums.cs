  /*
   * Declares small enums in the data access namespace. ProxyTypeEnum fixes explicit integer codes
   * for each proxy kind, with Unknown as -1 and NoProxy as 0.
   */
  namespace WelsaNex.DataAccess.Classess
  {
    public enum IdNameEnum
    {
      id,
      name
    }
    
    public enum MyorderItemServicesEnum
    {
      ServiceName,
      ServiceCaption
    }

    enum OrderItemEnum
    {
      OverallPrice
    }

    public enum ProxyTypeEnum
    {
      Unknown=-1,
      NoProxy=0,
      Socks=1,
      Http=2,
      MtProto=3
    }

  }
