/*
 * On enable it removes physics from the prize (except EventPrefab objects), attaches a collect
 * effect, restores the stored original rotation and schedules its own destruction after 5 s. Until
 * then, each physics step lifts and spins it by the speeds in gSimulation.
 */
using UnityEngine;

public class PrizeFloatAway : MonoBehaviour
{
    void OnEnable()
    {
        if (gameObject.tag != "EventPrefab")
        {
            GetComponent<Rigidbody>().isKinematic = true;
            GetComponent<MeshCollider>().enabled = false;
        }
        Quaternion rot = Quaternion.Euler(0, 0, 0);
        Vector3 pos = new Vector3(transform.position.x, transform.position.y, transform.position.z);

        GameObject clone = (GameObject)Instantiate(cSpawner.coinRefData.pfx_prizeCollect, pos, rot);
        clone.transform.parent = transform;
        transform.rotation = GetComponent<pOriginalPrizeState>().originalRotation;
        Destroy(gameObject, 5.0f);
    }

    void FixedUpdate()
    {
        // The rise and spin are applied per fixed step rather than per second, so their real speed
        // depends on the physics timestep.
        transform.position += new Vector3(0.0f, gSimulation.prizeFloatSpeed, 0.0f);
        transform.Rotate(new Vector3(0, gSimulation.prizeRotSpeed, 0));
    }
}
