// Registered with the onload call updateFields() by the DataItem editor. No field of this project
// declares an expression, so there is nothing to compute.
function updateFields() {
}
