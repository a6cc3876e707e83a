/*
 * Each frame, casts rays left, right and down from the object and logs which side has a wall in
 * reach while the ground is farther below than the jump height.
 */
using UnityEngine;

public class wallRun : MonoBehaviour
{
    [SerializeField]
    private Transform orientation;
    [Header("Wall running")]
    [SerializeField]
    private float wallDistance = 5f;
    [SerializeField]
    private float minimumJumpHeight = 1.5f;
    private bool wallLeft;
    private bool wallRight;



    private bool CanWallRun()
    {
        // True only when nothing is hit within minimumJumpHeight straight below.
        return !Physics.Raycast(transform.position, Vector3.down, minimumJumpHeight);
    }

    private void checkWall()
    {
        wallLeft = Physics.Raycast(transform.position, -orientation.right, wallDistance);
        wallRight = Physics.Raycast(transform.position, orientation.right, wallDistance);
    }
    // Update is called once per frame
    void Update()
    {
        Debug.Log(CanWallRun());
        checkWall();
        if (CanWallRun())
        {
            // Left is checked first, so with walls on both sides only the left message appears.
            if (wallLeft)
            {
                Debug.Log("Wall running on the left");
            }
            else
            {
                if (wallRight)
                {
                    Debug.Log("Wall running on the right");
                }
            }
        }
    }

    private void OnDrawGizmos()
    {
        Gizmos.color = Color.red;
        Gizmos.DrawRay(transform.position, -orientation.right * wallDistance);

        Gizmos.color = Color.yellow;
        Gizmos.DrawRay(transform.position, orientation.right * wallDistance);

        Gizmos.color = Color.green;
        // Green shows the same ray that CanWallRun casts.
        Gizmos.DrawRay(transform.position, Vector3.down * minimumJumpHeight);
    }
}
