/*
 * Latches a flag once the player's unit enters this trigger volume, and scrolls a renderer's
 * texture offset every frame. Each entering collider is resolved to a DestroyableObject, either
 * directly or through a DestroyableObjectCollider's Object reference.
 */
using UnityEngine;

namespace Game
{
    [RequireComponent(typeof(Collider))]
    public class TutorialPlayerTrigger : MonoBehaviour
    {
        [SerializeField]
        private Renderer uvAnimatedRenderer;
        [SerializeField]
        private Vector2 uvAnimationSpeed;

        public bool IsTriggered { get; private set; }

        private void OnTriggerEnter(Collider other)
        {
            var destroyableObject = other.GetComponent<DestroyableObject>();
            if (!destroyableObject)
            {
                var destroyableObjectCollider = other.GetComponent<DestroyableObjectCollider>();
                if (destroyableObjectCollider)
                {
                    destroyableObject = destroyableObjectCollider.Object;
                }
            }
            if (destroyableObject)
            {
                // The OR-assignment keeps the flag true once set, so later non-player entries
                // never clear it.
                IsTriggered |= destroyableObject.GetComponent<Unit.UnitObject>() == GameInfo.PlayerUnit;
            }
        }

        private void Update()
        {
            if (uvAnimatedRenderer)
            {
                // Scaling by deltaTime makes the speed UV units per second.
                uvAnimatedRenderer.material.mainTextureOffset += uvAnimationSpeed * Time.deltaTime;
            }
        }

        private void OnValidate()
        {
            // Runs in the editor on inspector changes, keeping the collider a trigger so
            // OnTriggerEnter fires.
            GetComponent<Collider>().isTrigger = true;
        }
    }
}
