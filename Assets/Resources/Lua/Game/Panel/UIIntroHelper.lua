-- The lobby's little helper: its tip is a text of the prefab.
UIIntroHelper = {}
