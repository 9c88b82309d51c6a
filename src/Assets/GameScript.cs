using UnityEngine;

/// <summary>
/// OnMouseDrag and OnMouseUp only fire on objects with a collider.
/// </summary>
[RequireComponent(typeof(Collider))]
public class GameScript : MonoBehaviour
{
    // Rigid Body for Ball
    Rigidbody rb;

    // Camera for mouse to world space calcs
    Camera mainCamera;

    // z distance away from screen
    float distanceToScreen;

    // Runs first frame
    void Start()
    {
        mainCamera = Camera.main;
        rb = GetComponent<Rigidbody>();
        distanceToScreen = 20;
    }

    // Runs every frame
    void Update()
    {
        // On Space
        if(Input.GetKeyDown("space")) {
            float x=getRandomValue();
            float y=getRandomValue();
            float z=getRandomValue();

            // flip
            rb.transform.rotation = Quaternion.identity;

            // up force
            rb.AddForce(transform.up*2000);  


            // torque
            rb.AddTorque(x,y,z);  
        }

        // Escape Exit
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }
    }


    // On mouse drag 
    void OnMouseDrag() {
        // Hide mouse
        Cursor.visible=false;

        // get mouse position in world
        Vector3 position = new Vector3 (Input.mousePosition.x, Input.mousePosition.y,  distanceToScreen);
        // Z is the distance in front of the camera, so the point lands 20 units away.
        Vector3 mouseToWorld = mainCamera.ScreenToWorldPoint(position);

        // Set y to 1 so it stays on board, and doesn't clip through
        mouseToWorld.y=1;

        // Move ball accoridng to mouse
        rb.MovePosition(mouseToWorld);

        // Q key rotate
        if (Input.GetKey("q")) {
           // Turns 4 degrees per frame about the world Y axis, so speed depends on frame rate.
           this.gameObject.transform.Rotate(0, -4, 0, Space.World);
        }

        // E key rotate
        if (Input.GetKey("e")) {
            this.gameObject.transform.Rotate(0, 4, 0, Space.World);
        }
    }

    void OnMouseUp() {
        // show mouse
         Cursor.visible=true;
    }
    

    float getRandomValue() {
        // Integer overload: max is exclusive, so each torque axis gets a whole number from 0 to
        // 499, never negative.
        return Random.Range(0,500); 
    }
}
