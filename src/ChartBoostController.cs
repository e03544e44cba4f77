/*
 * Initializes the Android Chartboost plugin in Awake from the configured app id and signature.
 */
using UnityEngine;

public class ChartBoostController : SingletonBehaviour<ChartBoostController>
{

	private void Awake(){
		ChartboostAndroid.init( PluginsConfiguration.chartboostAndroidAppId , PluginsConfiguration.chartboostAndroidAppSignature , true );
	}

	private void Start(){

	}

	private void Update(){

	}
	
}
