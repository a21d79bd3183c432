namespace zalvaNex.Member.Common
{
	/// <summary>
	/// Guide window of the smartphone app (아이폰 앱 설치 안내): the Smartphone guide with this phone's app address.
	/// </summary>
	public class SmartphoneIos : Smartphone
	{
		public SmartphoneIos() : base("아이폰 앱 설치 안내", "http://church.example/app/ios")
		{
			this.Name = "SmartphoneIos";
		}
	}
}
