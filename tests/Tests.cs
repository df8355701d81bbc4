using Xunit;

public class Tests {

	[Fact]
	public void UrlXmlIsBuiltFromGameXmlId(){
		Assert.EndsWith( "/" + Ads.JAllIDS.gamexmlid + ".xml", Ads.JAllIDS.urlxml );
	}
}
