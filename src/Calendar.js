// The calendar of every DateTextBox.
function DateTextBox_setDate(box)
{
    box.type = "date";
    box.showPicker();
}
