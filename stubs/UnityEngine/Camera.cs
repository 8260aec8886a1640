// Stand-in for UnityEngine.Camera, Renderer, Sprite, SpriteRenderer and Animator: the camera is one fixed
// orthographic view, 100 screen pixels to a world unit, with the world origin at the centre of a 1280x720 screen.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        internal const float PixelsPerUnit = 100, CenterX = 640, CenterY = 360;
        static Camera mainCamera;

        public static Camera main
        {
            get { if (mainCamera == null) mainCamera = new Camera(); return mainCamera; }
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            Vector3 world = ScreenToWorldPoint(position);
            return new Ray(new Vector3(world.x, world.y, -1000));
        }

        /// <summary>z is kept as given, as the distance from the camera.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return new Vector3((position.x - CenterX) / PixelsPerUnit, (position.y - CenterY) / PixelsPerUnit, position.z);
        }

        internal static Vector3 WorldToScreen(Vector3 world)
        {
            return new Vector3(world.x * PixelsPerUnit + CenterX, world.y * PixelsPerUnit + CenterY, 0);
        }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public int sortingOrder;
    }

    public class Sprite : Object { }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = new Color(1, 1, 1, 1);
    }

    public class Animator : Behaviour
    {
        /// <summary>The states asked for with Play, in order (no animation runs here).</summary>
        public readonly System.Collections.Generic.List<string> played = new System.Collections.Generic.List<string>();
        public void Play(string stateName) { played.Add(stateName); }
    }
}
