/*
 * Declares the Marker kinds and the TurnType values; TurnItem stores a TurnType on each object.
 */
using UnityEngine;

public enum Marker { None , RedTrail , YellowTrail , CurveTrail , LeapZone  , rebounceMarker , Near , StopToRace , NearLeap  , LeapZoneStart, CollectibleCurrency , Collectible, CollectibleHealth , CarSlowPitfall , Rebounce , TurnRightUp , TurnLeftUp , TurnLeftDown , TurnRightDown , Shoot , Tunnel , StartCrash , SpeedBoostStart  , OutPlain , OutPlainComplete , CarPitFall}
public enum TurnType { None , TurnRightUp , TurnLeftUp , TurnLeftDown , TurnRightDown,TurnRight,TurnLeft}
