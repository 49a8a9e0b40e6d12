public delegate void UISpriteLoader(string bundleName, string spriteName, System.Action<UnityEngine.Sprite> onLoad);
