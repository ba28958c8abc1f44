#pragma warning disable 1591

namespace Umbrella.Components.Core.Android {
	
	
	/// <summary>
	///  Wrapper class for the Android Resource designer class which manages
	///  project resource IDs. Because the Android designer class is static,
	///  we take the IDs out and put them into this class, which is constructed once
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public class Attribute {
			
			// aapt resource value: 0x7f010009
			public static int adjustPositionMultiplier = 2130771977;
			
			// aapt resource value: 0x7f010008
			public static int adjustPositionThreshold = 2130771976;
			
			// aapt resource value: 0x7f010012
			public static int alignAnimationTime = 2130771986;
			
			// aapt resource value: 0x7f01000c
			public static int circlePathRadius = 2130771980;
			
			// aapt resource value: 0x7f01000d
			public static int circlePathRadiusInMatrixSpace = 2130771981;
			
			// aapt resource value: 0x7f010004
			public static int coverHeight = 2130771972;
			
			// aapt resource value: 0x7f010003
			public static int coverWidth = 2130771971;
			
			// aapt resource value: 0x7f010001
			public static int deviceSpecificPixelSize = 2130771969;
			
			// aapt resource value: 0x7f010000
			public static int gridMode = 2130771968;
			
			// aapt resource value: 0x7f01000a
			public static int maxRotationAngle = 2130771978;
			
			// aapt resource value: 0x7f01000b
			public static int maxScaleFactor = 2130771979;
			
			// aapt resource value: 0x7f010015
			public static int reflectionBackroundColor = 2130771989;
			
			// aapt resource value: 0x7f01000f
			public static int reflectionGap = 2130771983;
			
			// aapt resource value: 0x7f01000e
			public static int reflectionHeight = 2130771982;
			
			// aapt resource value: 0x7f010010
			public static int reflectionOpacity = 2130771984;
			
			// aapt resource value: 0x7f010006
			public static int rotationThreshold = 2130771974;
			
			// aapt resource value: 0x7f010007
			public static int scalingThreshold = 2130771975;
			
			// aapt resource value: 0x7f010002
			public static int shouldRepeat = 2130771970;
			
			// aapt resource value: 0x7f010005
			public static int spacing = 2130771973;
			
			// aapt resource value: 0x7f010011
			public static int tunningWidgetSize = 2130771985;
			
			// aapt resource value: 0x7f010014
			public static int verticalPaddingBottom = 2130771988;
			
			// aapt resource value: 0x7f010013
			public static int verticalPaddingTop = 2130771987;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		
		public class Drawable {
			
			// aapt resource value: 0x7f020000
			public static int ico_delete_asset = 2130837504;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		
		public class Id {
			
			// aapt resource value: 0x7f040000
			public static int @dynamic = 2130968576;
			
			// aapt resource value: 0x7f040001
			public static int @fixed = 2130968577;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		
		public class String {
			
			// aapt resource value: 0x7f030001
			public static int ApplicationName = 2130903041;
			
			// aapt resource value: 0x7f030000
			public static int Hello = 2130903040;
			
			// aapt resource value: 0x7f030002
			public static int app_name = 2130903042;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		
		public class Styleable {
			
			// aapt resource value: { 0x7f010000, 0x7f010001 }
			public static int[] BasicContentBand = new int[] {
					2130771968,
					2130771969};
			
			// aapt resource value: 1
			public static int BasicContentBand_deviceSpecificPixelSize = 1;
			
			// aapt resource value: 0
			public static int BasicContentBand_gridMode = 0;
			
			// aapt resource value: { 0x010100af, 0x01010112 }
			public static int[] Carousel = new int[] {
					16842927,
					16843026};
			
			// aapt resource value: 1
			public static int Carousel_android_animationDuration = 1;
			
			// aapt resource value: 0
			public static int Carousel_android_gravity = 0;
			
			// aapt resource value: { 0x7f010002 }
			public static int[] EndlessLoopAdapterContainer = new int[] {
					2130771970};
			
			// aapt resource value: 0
			public static int EndlessLoopAdapterContainer_shouldRepeat = 0;
			
			// aapt resource value: { 0x7f010003, 0x7f010004, 0x7f010005, 0x7f010006, 0x7f010007, 0x7f010008, 0x7f010009, 0x7f01000a, 0x7f01000b, 0x7f01000c, 0x7f01000d, 0x7f01000e, 0x7f01000f, 0x7f010010, 0x7f010011, 0x7f010012, 0x7f010013, 0x7f010014, 0x7f010015 }
			public static int[] FeatureCoverFlow = new int[] {
					2130771971,
					2130771972,
					2130771973,
					2130771974,
					2130771975,
					2130771976,
					2130771977,
					2130771978,
					2130771979,
					2130771980,
					2130771981,
					2130771982,
					2130771983,
					2130771984,
					2130771985,
					2130771986,
					2130771987,
					2130771988,
					2130771989};
			
			// aapt resource value: 6
			public static int FeatureCoverFlow_adjustPositionMultiplier = 6;
			
			// aapt resource value: 5
			public static int FeatureCoverFlow_adjustPositionThreshold = 5;
			
			// aapt resource value: 15
			public static int FeatureCoverFlow_alignAnimationTime = 15;
			
			// aapt resource value: 9
			public static int FeatureCoverFlow_circlePathRadius = 9;
			
			// aapt resource value: 10
			public static int FeatureCoverFlow_circlePathRadiusInMatrixSpace = 10;
			
			// aapt resource value: 1
			public static int FeatureCoverFlow_coverHeight = 1;
			
			// aapt resource value: 0
			public static int FeatureCoverFlow_coverWidth = 0;
			
			// aapt resource value: 7
			public static int FeatureCoverFlow_maxRotationAngle = 7;
			
			// aapt resource value: 8
			public static int FeatureCoverFlow_maxScaleFactor = 8;
			
			// aapt resource value: 18
			public static int FeatureCoverFlow_reflectionBackroundColor = 18;
			
			// aapt resource value: 12
			public static int FeatureCoverFlow_reflectionGap = 12;
			
			// aapt resource value: 11
			public static int FeatureCoverFlow_reflectionHeight = 11;
			
			// aapt resource value: 13
			public static int FeatureCoverFlow_reflectionOpacity = 13;
			
			// aapt resource value: 3
			public static int FeatureCoverFlow_rotationThreshold = 3;
			
			// aapt resource value: 4
			public static int FeatureCoverFlow_scalingThreshold = 4;
			
			// aapt resource value: 2
			public static int FeatureCoverFlow_spacing = 2;
			
			// aapt resource value: 14
			public static int FeatureCoverFlow_tunningWidgetSize = 14;
			
			// aapt resource value: 17
			public static int FeatureCoverFlow_verticalPaddingBottom = 17;
			
			// aapt resource value: 16
			public static int FeatureCoverFlow_verticalPaddingTop = 16;
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
	}
}
#pragma warning restore 1591
