/* Stand-in for the one Windows user32.dll function the add-in imports (SetCursor), which Mono
   cannot find on this system. It keeps the cursor handle it is given and returns the previous one,
   as SetCursor does; there is no real mouse cursor to change here. */
static void *current_cursor;

void *SetCursor(void *cursor)
{
    void *previous = current_cursor;
    current_cursor = cursor;
    return previous;
}
