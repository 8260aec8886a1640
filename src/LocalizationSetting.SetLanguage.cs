/*
 * Sets up the per-language mission art and hint/victory images for the current level.
 * LocalizationId picks one of three branches (0, 1 or 2), and levelid ("g1" to "g26") picks the
 * level inside that branch. Each handled level instantiates a prefab from Resources whose name
 * joins a branch prefix (FT, JT or EN) with the level id. It parents that prefab under
 * renwubeijing1/g1mission and points three NGUI sprites at LanAtlas images named after the level.
 * Some levels then call settingID1, settingID2, settingID4 or commonsetting. Values outside these
 * cases, and the levels g19 and g24, leave the scene untouched.
 */
using UnityEngine;

public partial class LocalizationSetting : MonoBehaviour {

	/// <summary>
	/// Takes no arguments and returns nothing, so all input comes from fields. LocalizationId,
	/// levelid and LanAtlas must be set before the call. The scene must already hold active objects
	/// at renwubeijing1, renwubeijing1/g1mission and the UI Root paths used below. GameObject.Find
	/// only returns active objects, and a null result makes the following GetComponent call throw
	/// NullReferenceException. The effects are the new child objects, the field go left on the last
	/// object created, and the changed UI sprites.
	/// </summary>
	public void SetLanguage()
	{
        // Outer switch on LocalizationId. Branch 0 loads prefabs whose names start with FT, branch
        // 1 with JT, and branch 2 with EN. There is no default, so a negative value or any value
        // above 2 creates no object and changes no sprite. The UI sprite names are identical in
        // all three branches: level g7 always uses g7_2, g7_3 and g7_4. Only the prefab prefix,
        // some placement details and the content of LanAtlas differ between branches.
        switch (LocalizationId)
        {
            // Branch 0, FT prefabs. Every handled level here does the same things before the UI
            // work. It sets the sprites on renwubeijing1 and on its g1mission child to null and
            // parents the new art under g1mission. It then copies renwubeijing1's sortingOrder
            // onto the art, so the art's order follows the background object rather than a fixed
            // number.
            case 0:
                // levelid is matched by exact, case-sensitive string comparison, so "G1" or "g01"
                // match nothing. A null levelid also matches no case. The inner switch has no
                // default, so an unmatched level id leaves this branch without touching anything.
                switch (levelid)
                {
                    // Worked case for LocalizationId 0 and levelid "g1". The prefab FTg1_1 is
                    // loaded, but its instance is renamed FTg23_1. Every level in every branch
                    // gives its main art that same name, so the name alone does not tell which
                    // level or language the art came from.
                    case "g1":
                        // The order inside this statement matters. Resources.Load returns null
                        // when no asset of that name sits in a Resources folder, and Instantiate
                        // then throws before anything else changes. The two sprite clears run
                        // before parenting. Assigning transform.parent keeps the object's world
                        // position, rotation and scale, which is why local position and scale are
                        // reset on the next two statements.
                        go = Instantiate(Resources.Load("FTg1_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        // Reset after parenting. The parent assignment preserved the world
                        // position, so localPosition would otherwise hold whatever offset kept the
                        // art where Instantiate put it. Zero places the art's pivot exactly on
                        // g1mission's origin.
                        go.transform.localPosition = Vector3.zero;
                        // Same reason as the position. When the object was parented, its local
                        // scale was adjusted to keep its world size, so it is forced back to one
                        // and the art then takes g1mission's scale unchanged.
                        go.transform.localScale = Vector3.one;
                        // Reads renwubeijing1's sortingOrder after that renderer's sprite was set
                        // to null. Clearing the sprite does not change the order value, so the art
                        // gets the number the background already had. This needs a SpriteRenderer
                        // on the prefab root; without one, GetComponent returns null and the
                        // assignment throws.
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;
                        // The atlas is assigned before the sprite name, so the name set next is
                        // looked up in LanAtlas, the atlas for the current language. If the name
                        // were set first, it would be resolved against whatever atlas the widget
                        // held before.
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        // Sprite names are the level id plus a suffix: _2 for tip1text, _3 for
                        // tip2text and _4 for game1vic. For g1 that gives g1_2, g1_3 and g1_4, and
                        // the same pattern holds for every level in all three branches.
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g1_2";
                        // MakePixelPerfect sizes the NGUI widget to the chosen sprite's own pixel
                        // size, so a new image is not drawn at the previous image's dimensions. It
                        // comes after both the atlas and the name are set, so it measures the new
                        // sprite.
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        // Second hint sprite, set with the same three steps. Each statement
                        // repeats GameObject.Find with the full path, so each step does its own
                        // scene search. If the object were deactivated between these statements, a
                        // later lookup would return null and throw.
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g1_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        // Victory image under Win. GameObject.Find sees only active objects, so
                        // Win and game1vic must be active while this runs, even if other code
                        // hides them later.
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g1_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        // Only the child named text is changed. Its sprite name becomes null and
                        // its atlas is left as it was, so the child shows no named sprite while
                        // game1vic itself shows g1_4.
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;

                        break;

                    // g2 repeats the g1 steps with FTg2_1 and the sprites g2_2, g2_3 and g2_4.
                    // Nothing in this method destroys art left by an earlier call, so calling
                    // SetLanguage twice for the same level leaves two children named FTg23_1 under
                    // g1mission.
                    case "g2":
                        // After the two clears, the SpriteRenderers on renwubeijing1 and g1mission
                        // draw nothing. On the mission object, only the instantiated child draws
                        // art.
                        go = Instantiate(Resources.Load("FTg2_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        // Because the three UI statements for each widget run in sequence, a
                        // failing lookup stops the method partway. The art and any sprites set
                        // before the failing line stay changed, and the later ones keep their old
                        // images.
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g2_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g2_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g2_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // Full trace for LocalizationId 0, levelid "g3". Load FTg3_1 and rename the
                    // instance FTg23_1. Parent it under renwubeijing1/g1mission at local (0, 0, 0)
                    // with scale (1, 1, 1) and copy the background's order. Then tip1text shows
                    // g3_2, tip2text shows g3_3 and game1vic shows g3_4, all from LanAtlas.
                    case "g3":
                        go = Instantiate(Resources.Load("FTg3_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g3_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g3_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g3_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // Suppose an asset named FTg4_1 loads but is not a GameObject, such as a
                    // texture with that name. Instantiate then clones it, the as cast yields null,
                    // and go.name throws. The level's UI sprites then keep their previous images.
                    case "g4":
                        go = Instantiate(Resources.Load("FTg4_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;
 
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g4_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g4_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g4_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // go is a field, not a local. After this case ends it still refers to the
                    // FTg5_1 instance, so other members of the class can reach that instance after
                    // SetLanguage returns.
                    case "g5":
                        go = Instantiate(Resources.Load("FTg5_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g5_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g5_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g5_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // g6 is one of the FT levels that makes a follow-up call after its sprites are
                    // set. The others are g11 with settingID1, and g15 and g18 with settingID4.
                    // The JT branch makes the same calls for the same levels, while the EN branch
                    // calls commonsetting instead.
                    case "g6":
                        go = Instantiate(Resources.Load("FTg6_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g6_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g6_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g6_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        // Runs after the art is parented and the three UI sprites hold their g6
                        // values. When settingID2 starts, go already refers to the FTg6_1 instance
                        // and the widgets show g6_2, g6_3 and g6_4.
                        settingID2();

                        break;

                    // The UI path strings name the whole chain from UI Root down. If any object in
                    // that chain is renamed or moved in the scene, the lookup returns null and the
                    // GetComponent call on it throws NullReferenceException.
                    case "g7":
                        go = Instantiate(Resources.Load("FTg7_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g7_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g7_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g7_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // g8 uses the default placement: zero offset and scale one. Among the FT
                    // levels, only g21 moves its main art off the origin. The extra objects of g10
                    // and g13 are placed separately.
                    case "g8":
                        go = Instantiate(Resources.Load("FTg8_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g8_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g8_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g8_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // The copy sets only sortingOrder, not the sorting layer. If the art's prefab
                    // sits on a different layer from renwubeijing1, the matching order number does
                    // not put the two renderers in the same ordering.
                    case "g9":
                        go = Instantiate(Resources.Load("FTg9_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g9_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g9_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g9_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // g10 creates two objects: FTg10_1 at the parent's origin and FTg10_5, renamed
                    // FTg23_5. Because go is assigned twice, it ends this case referring to the
                    // second object, not the main art.
                    case "g10":
                        go = Instantiate(Resources.Load("FTg10_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        // The second prefab goes through the same load, clear and parent steps.
                        // Clearing the two background sprites again changes nothing, since both
                        // were already set to null when the main art was created.
                        go = Instantiate(Resources.Load("FTg10_5")) as GameObject; go.name = "FTg23_5"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        // The local position (2000, 2000, 0) puts this object 2000 units along
                        // both x and y of g1mission's local space, well away from the main art at
                        // the origin. z stays 0, so it lies in the same depth plane.
                        go.transform.localPosition = new Vector3(2000, 2000, 0);
                        go.transform.localScale = Vector3.one;
                        // This object also takes renwubeijing1's sortingOrder, so in the FT branch
                        // both g10 objects carry the same order number.
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g10_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g10_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g10_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // g11 follows the plain FT steps with FTg11_1 and the sprites g11_2, g11_3 and
                    // g11_4, then makes one follow-up call once everything else is in place.
                    case "g11":
                        go = Instantiate(Resources.Load("FTg11_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g11_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g11_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g11_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        // Called last, when go holds the FTg11_1 instance and the sprites show the
                        // g11 images. g11 is the only level that calls settingID1, in both the FT
                        // and JT branches.
                        settingID1();
                        break;

                    // In the FT branch, g12 is handled like g1, with its art at scale one. Only
                    // the EN branch shrinks its g12 art after setup.
                    case "g12":
                        go = Instantiate(Resources.Load("FTg12_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g12_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g12_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g12_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // g13 mirrors g10, with a main prefab FTg13_1 plus FTg13_5 renamed FTg23_5 and
                    // placed at (2000, 2000, 0). In all three branches, g10 and g13 are the only
                    // levels that create a second object.
                    case "g13":
                        go = Instantiate(Resources.Load("FTg13_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        // After this statement go refers to the FTg13_5 instance. The rest of the
                        // case only touches UI sprites, so the main art's reference is not used
                        // again here. The main art can still be found as the child of g1mission
                        // named FTg23_1.
                        go = Instantiate(Resources.Load("FTg13_5")) as GameObject; go.name = "FTg23_5"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = new Vector3(2000, 2000, 0);
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g13_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g13_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g13_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // Nothing here checks that LanAtlas holds sprites named g14_2, g14_3 or g14_4.
                    // The names are passed to NGUI as they stand, for this and every other level.
                    case "g14":
                        go = Instantiate(Resources.Load("FTg14_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g14_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g14_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g14_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // g15 loads FTg15_1 with the usual placement, sets its three UI sprites, and
                    // then hands off to a follow-up call it shares with g18.
                    case "g15":
                        go = Instantiate(Resources.Load("FTg15_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g15_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g15_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g15_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        // settingID4 is shared by g15 and g18. Both call it after their UI sprites
                        // are set, in the FT and JT branches alike.
                        settingID4();
                        break;

                    // LanAtlas is assigned with no null check, here and for every level. Its value
                    // at call time decides which images all three widgets can resolve.
                    case "g16":
                        go = Instantiate(Resources.Load("FTg16_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g16_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g16_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g16_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // The names are literals, not built from levelid. A new level therefore needs
                    // its own case in each of the three branches, and a level id such as "g27"
                    // matches no case and changes nothing.
                    case "g17":
                        go = Instantiate(Resources.Load("FTg17_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g17_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g17_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g17_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // FT g18 starts with print(123), inherited from MonoBehaviour, which writes
                    // 123 to the Unity console. It does not touch any object this case sets up.
                    case "g18":
                        print(123);
                        go = Instantiate(Resources.Load("FTg18_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g18_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g18_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g18_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        // g18 ends with the same settingID4 call as g15, after go holds the
                        // FTg18_1 instance.
                        settingID4();
                        break;

                    // g19 has a case but no work, in this branch and in the other two. No art is
                    // created, the UI sprites keep whatever they showed, and go keeps its previous
                    // value.
                    case "g19":
                        break;

                    // g20 is a plain case: zero offset, scale one, the background's sorting order,
                    // the sprites g20_2 to g20_4, and no follow-up call.
                    case "g20":
                        go = Instantiate(Resources.Load("FTg20_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g20_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g20_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g20_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    case "g21":
                        go = Instantiate(Resources.Load("FTg21_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        // g21's art sits at local (0, -10, 0), 10 units below g1mission's origin
                        // along its local y axis, instead of on the origin. The JT branch uses the
                        // same offset, while the EN branch places its g21 art at the origin.
                        go.transform.localPosition = new Vector3(0, -10, 0);
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g21_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g21_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g21_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // In the FT branch, g22's art sits on the origin. The EN branch shifts its g22
                    // art by 1 along local x.
                    case "g22":
                        go = Instantiate(Resources.Load("FTg22_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g22_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g22_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g22_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // g23 loads FTg23_1, the one prefab whose asset name equals the name every
                    // instance receives, so the rename changes nothing here. Without the rename,
                    // Unity would name each clone after its prefab with "(Clone)" appended.
                    case "g23":
                        go = Instantiate(Resources.Load("FTg23_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g23_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g23_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g23_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // g24, like g19, is an empty case in all three branches.
                    case "g24":
                        break;

                    // The first statement looks up renwubeijing1/g1mission twice, once to clear
                    // its sprite and once to use it as the parent. Both lookups must resolve to
                    // the same active object, or the art is parented somewhere other than the
                    // object that was cleared.
                    case "g25":
                        go = Instantiate(Resources.Load("FTg25_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g25_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g25_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g25_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // g26 is the last level handled. It uses the default placement and makes no
                    // follow-up call.
                    case "g26":
                        go = Instantiate(Resources.Load("FTg26_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g26_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g26_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g26_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;
                }
                // Ends branch 0. A level handled above is not processed again by the JT or EN code
                // in the same call.
                break;


            // Branch 1, JT prefabs, with the same setup as branch 0. It clears the two background
            // sprites, parents the art under g1mission and copies renwubeijing1's sorting order.
            // The UI sprite names are the same as in branch 0, so the visible difference comes
            // from the JT prefabs and the images LanAtlas holds under those names.
            case 1:
                // The same level ids as branch 0, g1 to g26, matched exactly, with g19 and g24
                // empty.
                switch (levelid)
                {
                    // Worked case for LocalizationId 1 and levelid "g1". Load JTg1_1, rename the
                    // instance FTg23_1, and parent it at the origin with scale one. Then tip1text
                    // shows g1_2, tip2text shows g1_3 and game1vic shows g1_4.
                    case "g1":
                        // The JT instance gets the same FTg23_1 name as the FT art. Art from an
                        // earlier FT call would sit beside it under g1mission with the same name.
                        go = Instantiate(Resources.Load("JTg1_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g1_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g1_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g1_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;

                        break;

                    // Each handled FT or JT level with one prefab performs 14 GameObject.Find
                    // searches. The first statement makes three, the sorting order one, and the UI
                    // sprites ten (three each for three widgets plus one for the text child).
                    case "g2":
                        go = Instantiate(Resources.Load("JTg2_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g2_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g2_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g2_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // JT g3 starts with print(123), which logs to the console before the art is
                    // created. Apart from that call, the case matches the other plain JT levels.
                    case "g3":
                        print(123);
                        go = Instantiate(Resources.Load("JTg3_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g3_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g3_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g3_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // Only the literal name ties the prefab to the level. If the JTg4_1 asset is
                    // renamed in Resources without changing this string, Load returns null and
                    // Instantiate throws before any sprite changes.
                    case "g4":
                        go = Instantiate(Resources.Load("JTg4_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g4_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g4_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g4_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // The instance becomes a child of g1mission, so destroying g1mission or any of
                    // its ancestors later also destroys this art.
                    case "g5":
                        go = Instantiate(Resources.Load("JTg5_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g5_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g5_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g5_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // JT g6 both shifts its art and makes a follow-up call. The art sits at local
                    // (0, -10, 0), while FT g6 places its art at the origin. settingID2 then runs
                    // after the sprites are set, as in the FT branch.
                    case "g6":
                        go = Instantiate(Resources.Load("JTg6_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = new Vector3(0, -10, 0);
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g6_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g6_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g6_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;

                        // settingID2 is called only for g6, in the FT and JT branches.
                        settingID2();
                        break;

                    // JT g7 uses the atlas names g7_2, g7_3 and g7_4, exactly as FT g7 does.
                    // LanAtlas alone decides which images these names resolve to.
                    case "g7":
                        go = Instantiate(Resources.Load("JTg7_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g7_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g7_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g7_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // Suppose renwubeijing1 has no SpriteRenderer. The GetComponent call in the
                    // first statement then throws after the instance has been created and renamed
                    // but before it is parented, so it stays at the scene root.
                    case "g8":
                        go = Instantiate(Resources.Load("JTg8_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g8_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g8_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g8_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // JT g9 keeps its art on the origin. The EN branch is the one that offsets its
                    // g9 art, to (2.0, 3.2, 0).
                    case "g9":
                        go = Instantiate(Resources.Load("JTg9_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;
                        

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g9_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g9_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g9_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // JT g10 creates JTg10_1 and JTg10_5 just as FT g10 does, including the (2000,
                    // 2000, 0) position and the FTg23_5 name for the second object.
                    case "g10":
                        go = Instantiate(Resources.Load("JTg10_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        // Assigning go again drops the field's reference to the main art. From
                        // here on the main instance is reachable only through the hierarchy, as
                        // g1mission's child named FTg23_1.
                        go = Instantiate(Resources.Load("JTg10_5")) as GameObject; go.name = "FTg23_5"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = new Vector3(2000, 2000, 0);
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g10_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g10_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g10_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // JT g11 runs the plain JT steps and then calls settingID1 after its sprites
                    // are set, matching FT g11.
                    case "g11":
                        go = Instantiate(Resources.Load("JTg11_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g11_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g11_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g11_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        // Last step for JT g11. go holds the JTg11_1 instance and the widgets
                        // already show g11_2, g11_3 and g11_4.
                        settingID1();
                        break;

                    // JT g12 keeps its art at scale one. Only the EN g12 case shrinks the mission
                    // art.
                    case "g12":
                        go = Instantiate(Resources.Load("JTg12_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g12_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g12_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g12_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // JT g13 creates the main art and a second object at (2000, 2000, 0), the same
                    // pair of steps FT g13 performs.
                    case "g13":
                        go = Instantiate(Resources.Load("JTg13_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        // The second instance is cleared and parented the same way. Its
                        // sortingOrder also comes from renwubeijing1, so both JT g13 objects share
                        // one order number.
                        go = Instantiate(Resources.Load("JTg13_5")) as GameObject; go.name = "FTg23_5"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = new Vector3(2000, 2000, 0);
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g13_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g13_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g13_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // If the path UI Root/UIParent/GameScene/Win/game1vic/text cannot be found,
                    // the last UI statement throws. By then the art and the other three widgets
                    // have already been changed and stay that way.
                    case "g14":
                        go = Instantiate(Resources.Load("JTg14_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g14_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g14_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g14_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // JT g15 runs the plain steps with JTg15_1, then makes the same settingID4
                    // follow-up as FT g15.
                    case "g15":
                        go = Instantiate(Resources.Load("JTg15_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g15_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g15_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g15_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        // Called after the g15 sprites are set. go refers to the JTg15_1 instance
                        // at this point.
                        settingID4();
                        break;

                    // JT g16 matches FT g16 step for step. Only the prefab prefix differs.
                    case "g16":
                        go = Instantiate(Resources.Load("JTg16_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g16_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g16_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g16_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // Suppose SetLanguage runs again after LocalizationId changes. The art from
                    // the earlier call is not removed, so FT and JT art can both sit under
                    // g1mission with the same name FTg23_1.
                    case "g17":
                        go = Instantiate(Resources.Load("JTg17_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g17_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g17_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g17_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // JT g18 has no print before loading, unlike FT g18. Otherwise it matches,
                    // ending with settingID4.
                    case "g18":
                        go = Instantiate(Resources.Load("JTg18_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g18_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g18_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g18_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        // Shared follow-up for g15 and g18, run once the JT g18 sprites are set.
                        settingID4();
                        break;

                    // Empty JT case. Nothing is created and nothing is changed for g19.
                    case "g19":
                        break;

                    // JT g20 is a plain case with no offset and no follow-up call.
                    case "g20":
                        go = Instantiate(Resources.Load("JTg20_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g20_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g20_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g20_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // JT g21 uses the same (0, -10, 0) offset as FT g21.
                    case "g21":
                        go = Instantiate(Resources.Load("JTg21_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        // Places the pivot 10 local units below g1mission's origin. A parent with
                        // scale 0.5 would turn that into 5 world units.
                        go.transform.localPosition = new Vector3(0, -10, 0);
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g21_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g21_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g21_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // JT g22 logs 123 through MonoBehaviour.print before loading JTg22_1. The art
                    // stays on the origin, while the EN branch shifts its g22 art by 1 along x.
                    case "g22":
                        print(123);
                        go = Instantiate(Resources.Load("JTg22_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g22_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g22_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g22_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // JT g23 loads JTg23_1, and the instance is still renamed FTg23_1 like every
                    // other level's main art.
                    case "g23":
                        go = Instantiate(Resources.Load("JTg23_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g23_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g23_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g23_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // Empty JT case for g24.
                    case "g24":
                        break;

                    // JT g25 repeats the plain steps with JTg25_1 and the sprites g25_2, g25_3 and
                    // g25_4.
                    case "g25":
                        go = Instantiate(Resources.Load("JTg25_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g25_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g25_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g25_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;

                    // JT g26 is the last JT level and uses the plain steps.
                    case "g26":
                        go = Instantiate(Resources.Load("JTg26_1")) as GameObject; go.name = "FTg23_1"; GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sprite = null; GameObject.Find("renwubeijing1/g1mission").GetComponent<SpriteRenderer>().sprite = null; go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("renwubeijing1").GetComponent<SpriteRenderer>().sortingOrder;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g26_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g26_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g26_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        break;
                }
                // Ends branch 1.
                break;


            // Branch 2, EN prefabs, set up differently from branches 0 and 1. The background
            // sprites on renwubeijing1 and g1mission are not cleared. sortingOrder is either set
            // to the fixed value 2 or left as the prefab stored it. Every handled level calls
            // commonsetting after its UI sprites are set, and no level here calls settingID1,
            // settingID2 or settingID4.
            case 2:
                // The same exact-match level ids, g1 to g26, with g19 and g24 empty.
                switch (levelid)
                {
                    // Worked case for LocalizationId 2 and levelid "g1". Load ENg1_1, rename it
                    // FTg23_1, parent it at the origin with scale one and set sortingOrder 2. Set
                    // the sprites g1_2, g1_3 and g1_4, call commonsetting, and then put both tip
                    // texts at half scale.
                    case "g1":
                        // Only the load and the rename happen in this statement. Unlike the FT and
                        // JT branches, the sprites on renwubeijing1 and g1mission are left in
                        // place and keep drawing alongside the new art.
                        go = Instantiate(Resources.Load("ENg1_1")) as GameObject; go.name = "FTg23_1";
                        // Parenting keeps the world pose, so the next two statements reset
                        // position and scale in g1mission's local space.
                        go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        // A fixed order of 2 replaces the copy from the background used in
                        // branches 0 and 1. The art's position in the draw order no longer follows
                        // renwubeijing1's value.
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = 2;

                        // Same atlas-then-name-then-size steps as the other branches. The EN
                        // branch uses the identical sprite names, so LanAtlas decides which images
                        // appear.
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g1_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g1_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g1_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        // As in the other branches, only the text child's sprite name is cleared,
                        // and its atlas is left alone.
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;

                        // Runs after the three sprites are set and made pixel perfect. The two
                        // scale assignments that follow come after it, so their half scale is what
                        // tip1text and tip2text keep when SetLanguage returns, whatever
                        // commonsetting did to those objects.
                        commonsetting();
                        // localScale (0.5, 0.5, 1) halves on-screen width and height. For example,
                        // a widget sized 200 by 40 appears as 100 by 20. z stays 1, so depth is
                        // unaffected.
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.transform.localScale = new Vector3(0.5f, 0.5f, 1);
                        // tip2text gets the same half scale. EN g1 and EN g11 halve both tip
                        // texts, and EN g12 halves only tip2text.
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.transform.localScale = new Vector3(0.5f, 0.5f, 1);

                        break;

                    // Plain EN case: order 2, origin, scale one, commonsetting at the end, and no
                    // extra scaling of the tip texts.
                    case "g2":
                        go = Instantiate(Resources.Load("ENg2_1")) as GameObject; go.name = "FTg23_1";
                        go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = 2;

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g2_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g2_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g2_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        commonsetting();
                        break;

                    // EN g3 follows the same plain EN steps as g2, with ENg3_1 and the g3 sprites.
                    case "g3":
                        go = Instantiate(Resources.Load("ENg3_1")) as GameObject; go.name = "FTg23_1";
                        go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = 2;

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g3_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g3_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g3_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        commonsetting();
                        break;

                    // EN g4 is a plain EN case as well, ending in commonsetting.
                    case "g4":
                        go = Instantiate(Resources.Load("ENg4_1")) as GameObject; go.name = "FTg23_1";
                        go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = 2;

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g4_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g4_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g4_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        commonsetting();
                        break;

                    // EN g5, g6 and g7 each log 123 through MonoBehaviour.print before loading.
                    // Apart from that they match the plain EN steps of g2.
                    case "g5":
                        print(123);
                        go = Instantiate(Resources.Load("ENg5_1")) as GameObject; go.name = "FTg23_1";
                        go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = 2;

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g5_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g5_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g5_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        commonsetting();
                        break;

                    // EN g6 makes no settingID2 call, unlike FT and JT g6. commonsetting is its
                    // only follow-up.
                    case "g6":
                        print(123);
                        go = Instantiate(Resources.Load("ENg6_1")) as GameObject; go.name = "FTg23_1";
                        go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = 2;

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g6_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g6_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g6_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        commonsetting();
                        break;

                    // EN g7, with the same print-then-load pattern as g5 and g6.
                    case "g7":
                        print(123);
                        go = Instantiate(Resources.Load("ENg7_1")) as GameObject; go.name = "FTg23_1";
                        go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = 2;

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g7_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g7_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g7_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        commonsetting();
                        break;

                    // EN g8 is the last of the consecutive EN levels, g1 to g8, that set order 2
                    // on their art.
                    case "g8":
                        go = Instantiate(Resources.Load("ENg8_1")) as GameObject; go.name = "FTg23_1";
                        go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = 2;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g8_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g8_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g8_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        commonsetting();
                        break;

                    // EN g9 sets no sortingOrder. The instance keeps the order stored in the
                    // ENg9_1 prefab, and this case does not need a SpriteRenderer on the prefab
                    // root.
                    case "g9":
                        go = Instantiate(Resources.Load("ENg9_1")) as GameObject; go.name = "FTg23_1";
                        go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        // Offset (2.0, 3.2, 0) puts the pivot 2 units right and 3.2 units up from
                        // g1mission's origin in local units, and g1mission's own scale multiplies
                        // these. With a parent scale of 0.5, for example, that becomes 1 and 1.6
                        // world units.
                        go.transform.localPosition = new Vector3(2.0f, 3.2f, 0);
                        go.transform.localScale = Vector3.one;


                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g9_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g9_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g9_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        commonsetting();
                        break;

                    // EN g10 gives only the main ENg10_1 art order 2. The second object keeps its
                    // prefab's order.
                    case "g10":
                        go = Instantiate(Resources.Load("ENg10_1")) as GameObject; go.name = "FTg23_1";
                        go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = 2;

                        // The second prefab gets the same FTg23_5 name and (2000, 2000, 0)
                        // position as in the other branches. The background sprites stay untouched
                        // and no order is set.
                        go = Instantiate(Resources.Load("ENg10_5")) as GameObject; go.name = "FTg23_5";
                        go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = new Vector3(2000, 2000, 0);
                        go.transform.localScale = Vector3.one;

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g10_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g10_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g10_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        commonsetting();
                        break;

                    // EN g11 sets no sortingOrder and makes no settingID1 call. It halves both tip
                    // texts after commonsetting, as EN g1 does.
                    case "g11":
                        go = Instantiate(Resources.Load("ENg11_1")) as GameObject; go.name = "FTg23_1";
                        go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g11_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g11_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g11_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        commonsetting();
                        // Assigned after commonsetting, so the half scale on both tip texts is the
                        // final value for this level.
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.transform.localScale = new Vector3(0.5f, 0.5f, 1);
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.transform.localScale = new Vector3(0.5f, 0.5f, 1);

                        break;

                    // EN g12 sets no sortingOrder and halves only tip2text. It also rescales the
                    // mission art itself once commonsetting has run.
                    case "g12":
                        go = Instantiate(Resources.Load("ENg12_1")) as GameObject; go.name = "FTg23_1";
                        go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g12_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g12_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g12_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        commonsetting();
                        // Only tip2text is halved. tip1text keeps the scale it had after
                        // MakePixelPerfect and commonsetting.
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.transform.localScale = new Vector3(0.5f, 0.5f, 1);
                        // go still refers to the single FTg23_1 art created for g12, so the
                        // mission art ends at scale 0.5, where commonsetting() leaves 0.7 on the
                        // other EN levels. For example, art 4 by 3 world units at scale one covers
                        // 2 by 1.5. This runs after commonsetting(), so half scale is what this
                        // method leaves on the art. The FT and JT art for g12 keep scale one.
                        go.transform.localScale = new Vector3(0.5f, 0.5f, 1);
                        break;

                    // EN g13 is the only EN level that sets order 2 on its second object as well
                    // as on the main art.
                    case "g13":
                        go = Instantiate(Resources.Load("ENg13_1")) as GameObject; go.name = "FTg23_1";
                        go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = 2;



                        // The second object for g13 is named FTg23_5 and placed at (2000, 2000,
                        // 0), as in the FT and JT g13 cases. go refers to it from here on.
                        go = Instantiate(Resources.Load("ENg13_5")) as GameObject; go.name = "FTg23_5";
                        go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = new Vector3(2000, 2000, 0);
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = 2;

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g13_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g13_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g13_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        commonsetting();
                        break;

                    // EN g14 to g18, g20 to g22, g25 and g26 set no sortingOrder, so those
                    // instances keep whatever order their prefabs carry. Among the levels after
                    // g13, only g23 sets order 2.
                    case "g14":
                        go = Instantiate(Resources.Load("ENg14_1")) as GameObject; go.name = "FTg23_1";
                        go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g14_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g14_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g14_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        commonsetting();
                        break;

                    // EN g15 makes no settingID4 call, unlike g15 in the FT and JT branches.
                    // commonsetting is its only follow-up.
                    case "g15":
                        go = Instantiate(Resources.Load("ENg15_1")) as GameObject; go.name = "FTg23_1";
                        go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g15_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g15_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g15_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        commonsetting();
                        break;

                    // EN g16 follows the plain EN steps without a sortingOrder assignment, ending
                    // in commonsetting.
                    case "g16":
                        go = Instantiate(Resources.Load("ENg16_1")) as GameObject; go.name = "FTg23_1";
                        go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g16_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g16_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g16_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        commonsetting();
                        break;

                    // EN g17 is handled the same way as g16, with the ENg17_1 prefab and the g17
                    // sprites.
                    case "g17":
                        go = Instantiate(Resources.Load("ENg17_1")) as GameObject; go.name = "FTg23_1";
                        go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g17_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g17_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g17_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        commonsetting();
                        break;

                    // EN g18, like EN g15, skips the settingID4 call made in the other two
                    // branches.
                    case "g18":
                        go = Instantiate(Resources.Load("ENg18_1")) as GameObject; go.name = "FTg23_1";
                        go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g18_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g18_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g18_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        commonsetting();
                        break;

                    // Empty EN case for g19.
                    case "g19":
                        break;

                    // EN g20 is a plain EN case without a sortingOrder assignment.
                    case "g20":
                        go = Instantiate(Resources.Load("ENg20_1")) as GameObject; go.name = "FTg23_1";
                        go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g20_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g20_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g20_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        commonsetting();
                        break;

                    // EN g21 keeps its art on the origin, while FT and JT g21 place theirs at (0,
                    // -10, 0).
                    case "g21":
                        go = Instantiate(Resources.Load("ENg21_1")) as GameObject; go.name = "FTg23_1";
                        go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g21_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g21_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g21_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        commonsetting();
                        break;

                    // EN g22 moves its art off the origin along x only.
                    case "g22":
                        go = Instantiate(Resources.Load("ENg22_1")) as GameObject; go.name = "FTg23_1";
                        go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        // Shifted 1 local unit along x, with y and z at 0. The FT and JT g22 art
                        // sits on the origin.
                        go.transform.localPosition = new Vector3(1, 0, 0);
                        go.transform.localScale = Vector3.one;

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g22_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g22_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g22_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        commonsetting();
                        break;

                    // EN g23 sets order 2 on its art, the only EN level after g13 to do so.
                    case "g23":
                        go = Instantiate(Resources.Load("ENg23_1")) as GameObject; go.name = "FTg23_1";
                        go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.GetComponent<SpriteRenderer>().sortingOrder = 2;

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g23_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g23_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g23_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        commonsetting();
                        break;

                    // Empty EN case for g24.
                    case "g24":
                        break;

                    // EN g25 is a plain EN case without a sortingOrder assignment.
                    case "g25":
                        go = Instantiate(Resources.Load("ENg25_1")) as GameObject; go.name = "FTg23_1";
                        go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g25_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g25_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g25_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        commonsetting();
                        break;

                    // EN g26 is the last handled level. It uses the plain EN steps and ends in
                    // commonsetting.
                    case "g26":
                        go = Instantiate(Resources.Load("ENg26_1")) as GameObject; go.name = "FTg23_1";
                        go.transform.parent = GameObject.Find("renwubeijing1/g1mission").transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().spriteName = "g26_2";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().spriteName = "g26_3";
                        GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").gameObject.GetComponent<UISprite>().MakePixelPerfect();

                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().atlas = LanAtlas;
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().spriteName = "g26_4";
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic").gameObject.GetComponent<UISprite>().MakePixelPerfect();
                        GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = null;
                        commonsetting();
                        break;
                }
                // Ends branch 2. After this the method returns, with go on the last object created
                // in the chosen case, if any.
                break;

        }

	}
}
