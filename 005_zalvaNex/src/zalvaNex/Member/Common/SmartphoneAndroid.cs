namespace zalvaNex.Member.Common
{
	/// <summary>
	/// Guide window of the smartphone app (안드로이드 앱 설치 안내): the Smartphone guide with this phone's app address.
	/// </summary>
	public class SmartphoneAndroid : Smartphone
	{
		public SmartphoneAndroid() : base("안드로이드 앱 설치 안내", "http://church.example/app/android")
		{
			this.Name = "SmartphoneAndroid";
		}
	}
}
