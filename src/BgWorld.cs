using UnityEngine;

/// <summary>
/// Lays the road: segments SM1 and SM2 take turns one ahead of the hero. Each strip's pair of road
/// pieces comes from StyleIdSM12, and GameWorld is told where each new segment starts so that it
/// lays the segment's hurdles and coins.
/// </summary>
public class BgWorld : MonoBehaviour {

	public static BgWorld instance;

	public int currlevel;
	public int currSM1styleId;
	public int currSM2styleId;

	public BgStyles gs = new BgStyles();

	/// <summary>
	/// Blank placeholder for a road piece's art.
	/// </summary>
	public GameObject roadPiece;
	public float segmentLength = 100f;

	private StyleIdSM12 styleIds;
	private GameObject[] pieces = new GameObject[2];
	private float nextStart;
	private int nextSM;

	void Awake () {
		instance = this;
	}

	void Start () {
		currlevel = gameDb.getLevel();
		styleIds = GetComponent<StyleIdSM12>();
		Reset();
	}

	/// <summary>
	/// The next segment is laid as soon as the hero enters the last one laid.
	/// </summary>
	void Update () {
		if(Controller.instace.transform.position.z >= nextStart - segmentLength)
		{
			LayNext();
		}
	}

	/// <summary>
	/// Lays the first strip again from the start of the road.
	/// </summary>
	public void Reset () {
		styleIds.StripCnt = 0;
		nextStart = 0f;
		nextSM = 0;
		LayNext();
		LayNext();
	}

	void LayNext () {
		if(nextSM == 0)
		{
			int[] ids = styleIds.getSM12StyleId(currlevel);
			currSM1styleId = ids[0];
			currSM2styleId = ids[1];
		}
		int styleId = nextSM == 0 ? currSM1styleId : currSM2styleId;
		if(pieces[nextSM] == null)
		{
			pieces[nextSM] = (GameObject)Instantiate(roadPiece, Vector3.zero, Quaternion.identity);
		}
		pieces[nextSM].name = "Road SM" + (nextSM + 1) + " piece " + styleId;
		pieces[nextSM].transform.position = new Vector3(0f, 0f, nextStart);

		if(nextSM == 0)
		{
			GameWorld.instance.introPosSM1 = new Vector3(0f, 0f, nextStart);
			GameWorld.instance.startIntroSM1 = true;
		}
		else
		{
			GameWorld.instance.introPosSM2 = new Vector3(0f, 0f, nextStart);
			GameWorld.instance.startIntroSM2 = true;
		}
		nextStart += segmentLength;
		nextSM = 1 - nextSM;
	}

	public void NullObjects () {
		for(int i = 0; i < pieces.Length; ++i)
		{
			if(pieces[i] != null)
			{
				Destroy(pieces[i]);
			}
			pieces[i] = null;
		}
	}
}

/// <summary>
/// The road pieces that BgWorld lays, indexed by style id. Piece 0 is the calm start, piece 20
/// the level end, and the others straight road, all without offsets.
/// </summary>
public class BgStyles {

	public BgStyle[] BgStyleObj = new BgStyle[21];

	public BgStyles () {
		for(int i = 0; i < BgStyleObj.Length; ++i)
		{
			BgStyleObj[i] = new BgStyle(i, i == 0 ? 330 : i == 20 ? 27 : 4);
		}
	}
}

public class BgStyle {

	private int styleType;
	private int hurdleDir;
	private Vector3[] hurdleOff = { Vector3.zero, Vector3.zero };

	public BgStyle (int styleType, int hurdleDir) {
		this.styleType = styleType;
		this.hurdleDir = hurdleDir;
	}

	public int getStyleType () {
		return styleType;
	}

	public int getHurdleDir () {
		return hurdleDir;
	}

	public Vector3 getHurdleOff () {
		return hurdleOff[0];
	}

	public Vector3 getHurdleOff (int i) {
		return hurdleOff[i];
	}
}
