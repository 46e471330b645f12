namespace UnityEngine.UI { } // Stands in for Unity's UI namespace.
