-- The update server's address (ends with "/"); GAME_UPDATE_URL overrides it.
UpdateUrl = os.getenv("GAME_UPDATE_URL") or "http://127.0.0.1:8000/"
