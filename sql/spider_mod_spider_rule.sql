update {spiderTablePrefix}spider_rule set `name`='{name}',regex='{regex}',delregex='{delregex}', 
rmtags={rmtags},entocn={entocn},is_url={is_url},result='{result}',discard_url='{discard_url}', 
discard_result='{discard_result}' where id={id} 
